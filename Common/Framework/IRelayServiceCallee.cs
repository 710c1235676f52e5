using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using FenneLix.Common;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes a protection relay device service. Read methods fetch status, settings, fault,
    /// event and alarm records, the two protection groups, and inputs and outputs, each returning a
    /// success flag. Write methods send config, protection, input and output objects. Command
    /// methods reset values, trip the device or clear records. JSON getters expose what was read,
    /// FaultRecordList also exposes fault records directly, and SaveRelayDataToDB stores data under
    /// a caller-given time.
    /// </summary>
    public interface IRelayServiceCallee
    {
        /// <summary>
        /// setting variable for Service
        /// </summary>
        Dictionary<string, Object> Variables { get; }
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
        /// Each fault record is a dictionary from field name to value, so callers read fields by
        /// key and not through a typed object.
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
        bool ReadAndParseFaultRecords();
        bool ReadAndParseEventRecords();
        bool ReadAndParseProtectionG1();
        bool ReadAndParseProtectionG2();
        bool ReadAndParseInput();
        bool ReadAndParseOutput();
        /// <summary>
        /// Besides the config object, it takes a flag named for syncing with the PC's date and
        /// time.
        /// </summary>
        bool WriteRelayConfig(bool synWithPcDateTime, JsonObjRelayConfig objConfig);
        /// <summary>
        /// Protection groups 1 and 2 are written by separate calls, each taking the same
        /// JsonObjRelayProtection type.
        /// </summary>
        bool WriteRelayProtection1(JsonObjRelayProtection objProtection);
        bool WriteRelayProtection2(JsonObjRelayProtection objProtection);
        bool WriteRelayInput(JsonObjRelayInput objInput);
        bool WriteRelayOutput(JsonObjRelayOutput objOutput);
        /// <summary>
        /// Reset and trip calls take no arguments and report only success or failure.
        /// </summary>
        bool ResetMaxAndAverage();
        bool ResetThermal();
        bool SetTripToDevice();
        /// <summary>
        /// Sensor temperatures are passed as a raw byte array. This contract does not define the
        /// byte layout.
        /// </summary>
        bool SetTripRelaySensorTemperature(byte[] bytesSensors);
        bool ReadAndParseAlarmRecord();

        bool ClearAllRelayRecord();
        /// <summary>
        /// Selects one record by an int index. Clearing every record uses ClearAllRelayRecord
        /// instead.
        /// </summary>
        bool ClearSelectedRelayRecord(int indexOfRecord);

        byte[] GetModBusRegisterValue(byte[] message);

        string GetJsonObjStatus();
        string GetJsonObjStatusRecords();
        string GetJsonObjAlarmSettingData();
        string GetJsonObjConfigCLPUData();
        string GetJsonObjConfigData();
        string GetJsonObjEventRecords();
        string GetJsonObjFaultRecords();
        /// <summary>
        /// Fault details have their own getter, separate from GetJsonObjFaultRecords.
        /// </summary>
        string GetJsonObjFaultDetailsRecord();
        string GetJsonObjInputData();
        string GetJsonObjOutputData();
        string GetJsonObjProtectionG1Data();
        string GetJsonObjProtectionG2Data();


        /// <summary>
        /// Alarm and trip information come as strings from their own methods, apart from the JSON
        /// getters.
        /// </summary>
        string GetAlarmInfo();
        string GetTripInfo();

        void SaveRelayDataToDB(DateTime dataSaveDateTime);
    }
}
