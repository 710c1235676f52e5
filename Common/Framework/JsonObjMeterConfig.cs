/*
 * Holds a meter's configuration as flat public strings: PT and CT primaries and secondaries,
 * demand intervals and sub-intervals, scroll and neutral settings, minutes, hours and days, a
 * demand-clear value and a status. ObjMsgType is preset to "MeterConfig". Every other field starts
 * as "" rather than null, and nothing checks that a value is numeric.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjMeterConfig
    {
        public string ObjMsgType = "MeterConfig";
        public string DeviceId = string.Empty;
        public string PtPrimary = string.Empty;
        public string PtSecondary = string.Empty;
        public string CtRatioPrimary = string.Empty;
        public string CtRatioSecondary = string.Empty;
        public string PowerDemandInterval = string.Empty;
        public string PowerDemandSubInterval = string.Empty;
        public string CurrentDemandInterval = string.Empty;
        public string CurrentDemandSubInterval = string.Empty;
        public string SystemScroll = string.Empty;
        public string NeutralSet = string.Empty;
        public string Minutes = string.Empty;
        public string Hours = string.Empty;
        public string Days = string.Empty;
        public string MaxDemandClear = string.Empty;
        public string ComStatus = string.Empty;
    }
}
