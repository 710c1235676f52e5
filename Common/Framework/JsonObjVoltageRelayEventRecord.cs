/*
 * Carries one voltage-relay event record as a Number and a RecordDesc, both strings that start
 * null.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjVoltageRelayEventRecord
    {
        public string ObjMsgType = "VoltageRelayEventRecord";

        public string Number { get; set; }
        public string RecordDesc { get; set; }
    }
}
