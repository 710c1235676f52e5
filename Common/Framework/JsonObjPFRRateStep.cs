/*
 * Carries sixteen rate-step strings for one device, RateStep1 to RateStep16, under the preset tag
 * "PFRRateStep"; all start empty.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRRateStep
    {
        public string ObjMsgType = "PFRRateStep";
        public string DeviceId = string.Empty;
        /// <summary>
        /// Numbering is one-based: a zero-based step index i maps to RateStep(i+1), so index 0
        /// fills RateStep1 and index 15 fills RateStep16.
        /// </summary>
        public string RateStep1 = string.Empty;
        public string RateStep2 = string.Empty;
        public string RateStep3 = string.Empty;
        public string RateStep4 = string.Empty;
        public string RateStep5 = string.Empty;
        public string RateStep6 = string.Empty;
        public string RateStep7 = string.Empty;
        public string RateStep8 = string.Empty;
        public string RateStep9 = string.Empty;
        public string RateStep10 = string.Empty;
        public string RateStep11 = string.Empty;
        public string RateStep12 = string.Empty;
        public string RateStep13 = string.Empty;
        public string RateStep14 = string.Empty;
        public string RateStep15 = string.Empty;
        public string RateStep16 = string.Empty;
    }
}
