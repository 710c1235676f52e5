using System;
using System.Windows.Forms; 

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes the screen side of a protection relay module. Each Update method takes one JSON
    /// string for one area: status, config, two protection groups, inputs, outputs, relay, event,
    /// fault and fault detail records. The alarm LED blink update takes no data.
    /// </summary>
    public interface IModuleRelayService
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
        void UpdateConfig(string jsonObjConfigString);
        void UpdateProtectionG1(string jsonObjProtectionString);
        void UpdateProtectionG2(string jsonObjProtectionString);
        void UpdateInput(string jsonObjInputString);
        void UpdateOutput(string jsonObjOutputString);
        void UpdateRelayRecord(string jSonObjRecordString);
        void UpdateEventRecords(string jsonObjRecordString);
        void UpdateFaultRecords(string jsonObjRecordString);
        /// <summary>
        /// Fault detail records arrive apart from the fault record list passed to
        /// UpdateFaultRecords.
        /// </summary>
        void UpdateFaultDetailRecords(string jsonObjRecordsString);
        /// <summary>
        /// This is the only Update method with no JSON argument, so it can only trigger a change,
        /// not carry data.
        /// </summary>
        void UpdateAlarmLedBlink();

        void GetDeviceThreeValueInfo(JsonObjDeviceThreeValues theJsonObj);

        void ShowStatusMessage(string message);

        void SetDeviceConfigurable(bool isDeviceConfigurable);
    }
}
