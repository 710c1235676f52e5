/*
 * Holds one voltage-relay fault record: DeviceId and ComStatus are fields that start empty, while
 * No, the U-named values and CauseOfTrip are properties that start null, so readers must allow for
 * both defaults.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjVoltageRelayFaultRecord
    {
        public string ObjMsgType = "VoltageRelayFaultRecord";

        public string DeviceId = string.Empty;
        public string ComStatus = string.Empty;
        public string No { get; set; }
        public string U12 { get; set; }
        public string U23 { get; set; }
        public string U31 { get; set; }
        public string U1P { get; set; }
        public string U2P { get; set; }
        public string U3P { get; set; }
        public string U0 { get; set; }
        public string U2 { get; set; }
        public string CauseOfTrip { get; set; }
    }
}
