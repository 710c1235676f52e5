/*
 * Describes the screen side of a meter module. It has identity and state properties, Update
 * methods that each take a JSON string (named like the meter service's JSON getters), a way to
 * show status text, and a switch for configurability.
 */
using System;
using System.Windows.Forms;

namespace FenneLix.Common.Framework
{
    public interface IModuleMeterService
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
        void UpdateCurrentHarmonic(string jsonCurrentHarmonicString);
        void UpdateVoltageHarmonic(string jsonVoltageHarmonicString);
        /// <summary>
        /// Fills the object that is passed in instead of returning a new one.
        /// </summary>
        void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj);

        void ShowStatusMessage(string message);

        void SetDeviceConfigurable(bool isDeviceConfigurable);
    }
}
