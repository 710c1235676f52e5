/*
 * Defines two temperature sensor messages, each under its own preset tag. One is a status with
 * readings, limits and four flags; the other is a config with alarm thresholds.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjSensorStatus
    {
        public string ObjMsgType = "SensorStatus";
        public string Firmware = string.Empty;
        public string DeviceId = string.Empty;
        public string DeviceAddr = string.Empty;
        public string ComStatus = string.Empty;
        public string MaxTemperature = string.Empty;
        public string MinTemperature = string.Empty;
        public string Temperature = string.Empty;
        public string PreTemperature1 = string.Empty;
        public string PreTemperature2 = string.Empty;
        public string OverTemperature = string.Empty;
        public string ResetAlarmHyteresis = string.Empty;
        /// <summary>
        /// These four bools share names with TemperatureState's fields and start false. A new
        /// status reports no alarm, trip or error until they are set.
        /// </summary>
        public bool IsTrip = false;
        public bool IsAlarm1 = false;
        public bool IsAlarm2 = false;
        public bool IsError = false;
    }
    /// <summary>
    /// Holds the thresholds a sensor is set to, as strings that start empty.
    /// </summary>
    public class JsonObjSensorConfig
    {
        public string ObjMsgType = "SensorConfig";
        public string DeviceId = string.Empty;
        public string PreAlarm1 = string.Empty;
        public string PreAlarm2 = string.Empty;
        public string OverAlarm = string.Empty;
        public string ResetAlarm = string.Empty;
        public string ComStatus = string.Empty;
    }
}
