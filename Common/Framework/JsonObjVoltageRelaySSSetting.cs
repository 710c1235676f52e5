/*
 * Holds the SS-named settings of a voltage relay as strings that each start empty, with ObjMsgType
 * preset to "VoltageRelaySSSetting".
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjVoltageRelaySSSetting
    {
        public string ObjMsgType = "VoltageRelaySSSetting";

        public string DeviceId = string.Empty;
        public string ComStatus = string.Empty;
        /// <summary>
        /// SS1 to SS6 and SS9 come in A and B pairs, while SS7, SS8 and SSA to SSF are single
        /// values, so code that walks the pairs cannot treat the list as uniform.
        /// </summary>
        public string SS1A = string.Empty;
        public string SS1B = string.Empty;
        public string SS2A = string.Empty;
        public string SS2B = string.Empty;
        public string SS3A = string.Empty;
        public string SS3B = string.Empty;
        public string SS4A = string.Empty;
        public string SS4B = string.Empty;
        public string SS5A = string.Empty;
        public string SS5B = string.Empty;
        public string SS6A = string.Empty;
        public string SS6B = string.Empty;
        public string SS7 = string.Empty;
        public string SS8 = string.Empty;
        public string SS9A = string.Empty;
        public string SS9B = string.Empty;
        public string SSA = string.Empty;
        public string SSB = string.Empty;
        public string SSC = string.Empty;
        public string SSD = string.Empty;
        public string SSE = string.Empty;
        public string SSF = string.Empty;
    }
}
