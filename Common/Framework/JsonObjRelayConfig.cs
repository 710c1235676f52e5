/*
 * Holds a relay's full configuration as flat strings under the tag "RelayConfig". It covers CT
 * primaries, frequency, display and format options, setting groups, the CLPU block, a clock and
 * the demand alarm fields. Every field starts empty and none is checked here.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjRelayConfig
    {
        public string ObjMsgType = "RelayConfig";
        public string DeviceId = string.Empty;
        public string LCTPri = string.Empty;
        public string ECTPri = string.Empty;
        public string Frequency = string.Empty;
        public string TimeWindow = string.Empty;
        public string DateFormat = string.Empty;
        public string TimeFormat = string.Empty;
        public string ChangeGrp = string.Empty;
        public string SettingGrp = string.Empty;
        public string LCDOnTime = string.Empty;
        public string LCDBrightness = string.Empty;
        public string RstScroll = string.Empty;
        public string Current = string.Empty;
        public string SynTime = string.Empty;
        /// <summary>
        /// CLPULevel through Thermal match JsonObjRelayCLPU by name, so either object can be filled
        /// from the other.
        /// </summary>
        public string CLPULevel = string.Empty;
        public string CLPUDelay = string.Empty;
        public string CLPUElement = string.Empty;
        public string ILow = string.Empty;
        public string IHigh = string.Empty;
        public string IxHigh = string.Empty;
        public string IEFLow = string.Empty;
        public string IEFHigh = string.Empty;
        public string Thermal = string.Empty;
        /// <summary>
        /// The clock is six separate strings, and nothing checks that they form a valid date.
        /// </summary>
        public string Year = string.Empty;
        public string Month = string.Empty;
        public string Day = string.Empty;
        public string Hour = string.Empty;
        public string Minute = string.Empty;
        public string Second = string.Empty;
        /// <summary>
        /// Dmd, IdmdThreshold and TIdmdDly match JsonObjRelayAlarmSetting by name.
        /// </summary>
        public string Dmd = string.Empty;
        public string IdmdThreshold = string.Empty;
        public string TIdmdDly = string.Empty;
        public string ComStatus = string.Empty;
    }
}
