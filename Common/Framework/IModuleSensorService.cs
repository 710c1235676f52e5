using System;
using System.Windows.Forms;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes the screen side of a sensor module: identity and state properties, JSON-string
    /// Update methods for status, config and temperature, a status message hook and a
    /// configurability switch.
    /// </summary>
    public interface IModuleSensorService
    {
        String TabPageName { get; }
        UInt32 DeviceAddr { get; }
        String DeviceId { get; }
        bool IsActive { get; }
        bool IsSettingRead { get; set; }
        bool DeviceConfigurable { get; set; }
        String CommGUID { get; }
        string DeviceName { get; }
        string DeviceModelCode { get; }
        Control MyControl { get; }

        void UpdateStatus(string jsonObjStatusString);
        void UpdateConfig(string jsonObjConfigString);
        /// <summary>
        /// Temperature data comes as its own JSON string, apart from status.
        /// </summary>
        void UpdateTemperature(string jsonObjTemperatureString);
        void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj);

        void ShowStatusMessage(string message);

        void SetDeviceConfigurable(bool isDeviceConfigurable);
    }
}
