/*
 * Holds a voltage relay's protection settings as strings, each kept once for group A and once for
 * group B. A reader selects the group by choosing the GrpA or GrpB field name, since there is no
 * indexed group, and every field starts empty.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjVoltageRelaySetting
    {
        public string ObjMsgType = "VoltageRelaySetting";
        public string DeviceId = string.Empty;
        public string ComStatus = string.Empty;

        /// <summary>
        /// The under and over blocks each have a low set with TMS and DefTime values and a high set
        /// with only DefTime, so the high sets have no TMS fields to fill.
        /// </summary>
        public string UndervoltLowSetGrpA = string.Empty;
        public string UndervoltLowSetGrpB = string.Empty;
        public string UndervoltLowSetTMSGrpA = string.Empty;
        public string UndervoltLowSetTMSGrpB = string.Empty;
        public string UndervoltLowSetDefTimeGrpA = string.Empty;
        public string UndervoltLowSetDefTimeGrpB = string.Empty;
        public string UndervoltHighSetGrpA = string.Empty;
        public string UndervoltHighSetGrpB = string.Empty;
        public string UndervoltHighSetDefTimeGrpA = string.Empty;
        public string UndervoltHighSetDefTimeGrpB = string.Empty;

        public string OvervoltLowSetGrpA = string.Empty;
        public string OvervoltLowSetGrpB = string.Empty;
        public string OvervoltLowSetTMSGrpA = string.Empty;
        public string OvervoltLowSetTMSGrpB = string.Empty;
        public string OvervoltLowSetDefTimeGrpA = string.Empty;
        public string OvervoltLowSetDefTimeGrpB = string.Empty;
        public string OvervoltHighSetGrpA = string.Empty;
        public string OvervoltHighSetGrpB = string.Empty;
        public string OvervoltHighSetDefTimeGrpA = string.Empty;
        public string OvervoltHighSetDefTimeGrpB = string.Empty;

        /// <summary>
        /// The U2 and U0 blocks have one set each, and their TMS and DefTime fields drop the NegSeq
        /// and Seq words used in the set names.
        /// </summary>
        public string U2NegSeqLowSetGrpA = string.Empty;
        public string U2NegSeqLowSetGrpB = string.Empty;
        public string U2TmsGrpA = string.Empty;
        public string U2TmsGrpB = string.Empty;
        public string U2DefTimeGrpA = string.Empty;
        public string U2DefTimeGrpB = string.Empty;

        public string U0SeqLowSetGrpA = string.Empty;
        public string U0SeqLowSetGrpB = string.Empty;
        public string U0TmsGrpA = string.Empty;
        public string U0TmsGrpB = string.Empty;
        public string U0DefTimeGrpA = string.Empty;
        public string U0DefTimeGrpB = string.Empty;

    }
}
