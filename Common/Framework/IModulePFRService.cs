using System;
using System.Windows.Forms;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes the screen side of a power factor regulator module. Update methods take JSON
    /// strings for status, settings, event, alarm and step records and step on-time and counter
    /// rates. Other members give identity, show status text and switch configurability.
    /// </summary>
    public interface IModulePFRService
    {
        String TabPageName { get; }
        UInt32 DeviceAddr { get; }
        String DeviceId { get; }
        /// <summary>
        /// Get-only here, while the meter, relay, sensor and voltage relay module interfaces also
        /// let callers set it.
        /// </summary>
        bool IsSettingRead { get; }
        string DeviceName { get; }
        string DeviceModelCode { get; }
        bool DeviceConfigurable { get; set; }
        bool IsActive { get; }
        String CommGUID { get; }

        Control MyControl { get; }

        void UpdateStatus(string jsonObjStatusString);
        /// <summary>
        /// Unlike the other Update methods, this one also takes a bool named for the NX master
        /// case.
        /// </summary>
        void UpdateSetting(string jsonObjSettingString, bool isPfrNX_Master);
        void UpdateEventRecords(string jsonObjRecordString);
        void UpdateAlarmRecords(string jSonObjRecordString);
        void UpdateStepEventRecords(string jSonObjRecordString);
        void UpdateRateStepOnTime(string jsonObjRateStepOnTime);
        void UpdateRateStepOnCounter(string jsonObjRateStepOnCounter);

        void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj);

        void ShowStatusMessage(string message);

        void SetDeviceConfigurable(bool isDeviceConfigurable);
    }
}
