using System;
using System.Collections.Generic; 

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes a voltage relay device service. Read methods fetch status, settings, switch
    /// settings, and fault and event records, each returning a success flag. Two write methods send
    /// settings and switch settings. JSON getters expose what was read, FaultRecordList exposes
    /// fault records as dictionaries, and SaveRelayDataToDB stores data under a time the caller
    /// supplies.
    /// </summary>
    public interface IVoltageRelayServiceCallee
    {
        /// <summary>
        /// setting variable for Service
        /// </summary>
        Dictionary<string, object> Variables { get; }
        bool IsSettingRead { get; }

        bool ForceReadFromDevice { get; set; }
        DateTime? LastReadFromDeviceTime { get; set; }

        string DeviceId { get; }

        string DeviceName { get; }

        string DeviceModel { get; }

        //Set Device Address 
        short DeviceAddress { get; set; }
        
        //IPAddr address
        String IPAddr { get; set; }

        //Port Number Address 65535
        short PortNo { get; set; }


        /// <summary>
        /// Each fault record is a dictionary from field name to value, the same shape as the
        /// protection relay callee uses.
        /// </summary>
        List<Dictionary<string, object>> FaultRecordList { get; }

        //Exception messages trace
        string LastExceptionMessageTrace { get; }

        //Last Read status
        DeviceCommStatus LastDeviceCommStatus { get; }
        string MessageToClient { get; }
        short ReadTimeout { get; set; }

        bool ReadAndParseStatusData();
        bool ReadAndParseSettingData();
        /// <summary>
        /// Switch settings are read on their own, apart from ReadAndParseSettingData, and
        /// GetJsonObjSwitchSetting returns them.
        /// </summary>
        bool ReadAndParseSwitchSettingData();
        bool ReadAndParseFaultRecords();
        bool ReadAndParseEventRecords();
        bool WriteSettings(JsonObjVoltageRelaySetting objSetting);
        /// <summary>
        /// Switch settings are written with their own object type, apart from WriteSettings.
        /// </summary>
        bool WriteSwitchSettings(JsonObjVoltageRelaySSSetting objSSSetting);

        string GetJsonObjStatus();
        string GetJsonObjSetting();
        string GetJsonObjSwitchSetting();
        string GetJsonObjEventRecords();
        string GetJsonObjFaultRecords();

        /// <summary>
        /// The timestamp comes from the caller, so one save time can be used across devices.
        /// </summary>
        void SaveRelayDataToDB(DateTime dataSaveDateTime);
    }
}
