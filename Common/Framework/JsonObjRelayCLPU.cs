/*
 * Holds one device's relay CLPU settings as strings: level, delay and element, then one field per
 * element from ILow to Thermal.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjRelayCLPU
    {
        public string ObjMsgType = "RelayCLPU";
        public string DeviceId = string.Empty;
        public string CLPULevel = string.Empty;
        public string CLPUDelay = string.Empty;
        public string CLPUElement = string.Empty;
        /// <summary>
        /// These names match those in JsonObjRelayConfig, so values copy across field by field.
        /// </summary>
        public string ILow = string.Empty;
        public string IHigh = string.Empty;
        public string IxHigh = string.Empty;
        public string IEFLow = string.Empty;
        public string IEFHigh = string.Empty;
        public string Thermal = string.Empty;
        public string ComStatus = string.Empty;

    }
}
