using System;
using System.Collections.Concurrent;
using System.Collections.Generic; 
using FenneLix.Common;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// Describes a sensor device service: connection and timeout settings, status and setting reads
    /// that return success flags, a setting write, JSON getters, alarm text, a raw Modbus
    /// pass-through and a database save. Its status getter differs from the other callees because
    /// it works on state the caller owns.
    /// </summary>
    public interface ISensorServiceCallee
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
        bool ReadAndParseSettingData();
        bool WriteSettingData(JsonObjSensorConfig sensorConfig);
        string GetAlarmInfo();

        /// <summary>
        /// Both arguments are passed by ref. The implementation can therefore update or replace the
        /// caller's TemperatureState dictionary and alert flag array, and that state stays with the
        /// caller from one call to the next.
        /// </summary>
        string GetJsonObjStatus(ref ConcurrentDictionary<string, TemperatureState> mTempIntances, ref bool[] sensorTemperatureAlertFlag);

        /// <summary>
        /// Two config getters exist, GetJsonObjConfigData and GetJsonObjConfig, and each returns
        /// its own string.
        /// </summary>
        string GetJsonObjConfigData();
        string GetJsonObjConfig();

        byte[] GetModBusRegisterValue(byte[] message);

        void SaveDataToDB(DateTime dataSaveDateTime);
    }
}
