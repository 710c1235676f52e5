/*
 * Holds one device's settings for two relay inputs as strings. Each input has a function, a type,
 * reset options, block flags per element, an auxiliary timer and a TCS delay. These are followed
 * by four fields without an input number and a status. Everything starts empty.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjRelayInput
    {
        public string ObjMsgType = "RelayInput";
        public string DeviceId = string.Empty;
        public string Ip1Func = string.Empty;
        public string Ip1Type = string.Empty;
        public string Ip1RstTrip = string.Empty;
        public string Ip1RstThermal = string.Empty;
        public string Ip1BlkILow = string.Empty;
        public string Ip1BlkIHigh = string.Empty;
        public string Ip1BlkIxHigh = string.Empty;
        public string Ip1BlkEFLow = string.Empty;
        public string Ip1BlkEFHigh = string.Empty;
        public string Ip1BlkThml = string.Empty;
        public string Ip1AuxTimer = string.Empty;
        public string Ip1TCSDly = string.Empty;
        /// <summary>
        /// Ip2 repeats Ip1's twelve suffixes in the same order, so code can build names as "Ip" + n
        /// + suffix for n of 1 or 2.
        /// </summary>
        public string Ip2Func = string.Empty;
        public string Ip2Type = string.Empty;
        public string Ip2RstTrip = string.Empty;
        public string Ip2RstThermal = string.Empty;
        public string Ip2BlkILow = string.Empty;
        public string Ip2BlkIHigh = string.Empty;
        public string Ip2BlkIxHigh = string.Empty;
        public string Ip2BlkEFLow = string.Empty;
        public string Ip2BlkEFHigh = string.Empty;
        public string Ip2BlkThml = string.Empty;
        public string Ip2AuxTimer = string.Empty;
        public string Ip2TCSDly = string.Empty;
        public string InputAlarm = string.Empty;
        public string InputTrip = string.Empty;
        public string InputOutputContact = string.Empty;
        public string InputTimerDelay = string.Empty;
        public string ComStatus = string.Empty;
    }
}
