/*
 * Holds one relay-protection settings snapshot as strings grouped by protection element, each
 * group holding an enable value plus its thresholds and delays. ObjMsgType starts as
 * "RelayProtection" and every other field starts empty, but ComStatus is an auto-property with no
 * initializer, so it starts as null.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjRelayProtection
    {
        /// <summary>
        /// Unlike ComStatus in the output and status classes, this one is a property rather than a
        /// field and stays null until set, so readers must allow for null here.
        /// </summary>
        public string ComStatus { get; set; }

        public string ObjMsgType = "RelayProtection";
        public string DeviceId = string.Empty;

        public string ThmlYesNo = string.Empty;
        public string ThmlThreshold = string.Empty;
        public string ThmlT = string.Empty;
        public string Thml_k = string.Empty;
        public string Thml_Trip = string.Empty;
        public string Thml_Alrm = string.Empty;

        public string ILowYesNo = string.Empty;
        public string ILowThreshold = string.Empty;
        public string ILowDlyType = string.Empty;
        public string ILowIDMTCurve = string.Empty;
        public string ILowTms = string.Empty;
        public string ILowDly = string.Empty;

        public string IHighYesNo = string.Empty;
        public string IHighThreshold = string.Empty;
        public string IHighDly = string.Empty;

        public string IxHighYesNo = string.Empty;
        public string IxHighSample = string.Empty;
        public string IxHighThreshold = string.Empty;
        public string IxHighDly = string.Empty;

        /// <summary>
        /// The EFLow and EFHigh members carry the enable value themselves, with no YesNo suffix,
        /// unlike the Thml, ILow, IHigh and IxHigh groups.
        /// </summary>
        public string EFLow = string.Empty;
        public string EFLowThreshold = string.Empty;
        public string EFLowDlyType = string.Empty;
        public string EFLowIDMTCurve = string.Empty;
        public string EFLowTms = string.Empty;
        public string EFLowDly = string.Empty;

        public string EFHigh = string.Empty;
        public string EFHighThreshold = string.Empty;
        public string EFHighDly = string.Empty;

        /// <summary>
        /// The P1 and P2 groups have the same seven members in the same order, so code handling one
        /// group can mirror the other by swapping the suffix.
        /// </summary>
        public string LeakageP1 = string.Empty;
        public string TripResetP1 = string.Empty;
        public string SensitivityP1 = string.Empty;
        public string TimeDelayP1 = string.Empty;
        public string AlarmP1 = string.Empty;
        public string AlarmResetP1 = string.Empty;
        public string AlarmThersholdP1 = string.Empty;

        public string LeakageP2 = string.Empty;
        public string TripResetP2 = string.Empty;
        public string SensitivityP2 = string.Empty;
        public string TimeDelayP2 = string.Empty;
        public string AlarmP2 = string.Empty;
        public string AlarmResetP2 = string.Empty;
        public string AlarmThersholdP2 = string.Empty;
    }
}
