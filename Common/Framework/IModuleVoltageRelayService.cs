using System;
using System.Windows.Forms;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes the screen side of a voltage relay module. Update methods take JSON strings for
    /// status, two kinds of settings, and event and fault records, beside identity, status text and
    /// configurability members.
    /// </summary>
    public interface IModuleVoltageRelayService
    {
        String TabPageName { get; }
        UInt32 DeviceAddr { get; }
        String DeviceId { get; }
        bool IsSettingRead { get; set; }
        bool IsActive { get; }
        bool DeviceConfigurable { get; set; }
        string DeviceName { get; }
        string DeviceModelCode { get; }
        String CommGUID { get; }
        Control MyControl { get; }

        void UpdateStatus(string jsonObjStatusString);
        void UpdateSetting(string jsonObjSettingString);
        /// <summary>
        /// Switch settings come as a JSON string separate from the main settings given to
        /// UpdateSetting.
        /// </summary>
        void UpdateSSSetting(string jsonSSSettingString);
        void UpdateEventRecords(string jsonObjRecordString);
        void UpdateFaultRecords(string jsonObjRecordString);

        void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj);

        void ShowStatusMessage(string message);

        void SetDeviceConfigurable(bool isDeviceConfigurable);
    }
}
