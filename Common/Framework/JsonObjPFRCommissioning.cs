/*
 * Holds PFR commissioning settings as strings, with rated-step fields named in pairs from
 * RatedStep1And2 to RatedStep11And12.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRCommissioning
    {
        /// <summary>
        /// This is a protected const, so it is not instance data. The eleven public fields match
        /// the first eleven of JsonObjPFRSetting by name.
        /// </summary>
        protected const string ObjMsgType = "PFRCommisionning";
        public string StepOutputStatus = string.Empty;
        public string SwitchPgmCKSetting = string.Empty;
        public string Sensitivity = string.Empty;
        public string ReconTimeTargetPowerFactor = string.Empty;
        public string DetectionPhase = string.Empty;
        public string RatedStep1And2 = string.Empty;
        public string RatedStep3And4 = string.Empty;
        public string RatedStep5And6 = string.Empty;
        public string RatedStep7And8 = string.Empty;
        public string RatedStep9And10 = string.Empty;
        public string RatedStep11And12 = string.Empty;
    }
}
