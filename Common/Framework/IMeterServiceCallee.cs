/*
 * Describes a meter device service: connection and timeout settings, ReadAndParse methods that
 * return a success flag, JSON getters for the parsed data, a setting write, a raw Modbus
 * pass-through and database saves. The result of a read is reported through LastDeviceCommStatus,
 * LastExceptionMessageTrace and MessageToClient.
 */
using System;
using System.Collections.Generic;
using FenneLix.Common;


namespace FenneLix.Common.Framework
{
    public interface IMeterServiceCallee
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

        //Exception messages trace
        string LastExceptionMessageTrace { get; }

        //Last Read status
        DeviceCommStatus LastDeviceCommStatus { get; }
        string MessageToClient { get; }
        short ReadTimeout { get; set; }

        bool ReadAndParseStatusData();
        bool ReadAndParseMaxMinData();
        bool ReadAndParseSettingData();
        bool WriteSettingData(JsonObjMeterConfig meterConfig);

        string GetJsonObjStatus();
        string GetJsonObjConfig();
        string GetJsonCurrentHarmonic();
        string GetJsonVoltageHarmonic();

        /// <summary>
        /// Takes a raw Modbus request as bytes and returns bytes, so register queries can pass
        /// through this service.
        /// </summary>
        byte[] GetModBusRegisterValue(byte[] message);

        /// <summary>
        /// The timestamp comes from the caller, so several saves can share one time.
        /// </summary>
        void SaveDataToDB(DateTime dataSaveDateTime);
        void SaveHarmonicToDB(DateTime dataSaveDateTime);

    }
}
