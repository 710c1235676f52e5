/*
 * Carries one relay record as string properties that start null; only ObjMsgType is preset, to
 * "RelayRecord".
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjRelayRecord
    {
        public string ObjMsgType = "RelayRecord";
        public string Number { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string RecordDesc { get; set; }
        public string Records { get; set; }
        public string LinkIndex { get; set; }
    }
}
