/*
 * Holds one relay status reading as text: firmware and DeviceId, input and output states, the
 * IL-named values with their Max and Avg counterparts, and alarm and trip indicators. ObjMsgType
 * starts as "RelayStatus" and every other member starts as an empty string, so an unfilled object
 * has no nulls.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjRelayStatus
    {
        public string ObjMsgType = "RelayStatus";
        public string Firmware = string.Empty;
        public string DeviceId = string.Empty;
        public string RlyStatus = string.Empty;
        public string RlyTripLedStatus = string.Empty;

        public string Input1Status = string.Empty;
        public string Input2Status = string.Empty;

        public string OutputRly1Status = string.Empty;
        public string OutputRly2Status = string.Empty;
        public string OutputRly3Status = string.Empty;
        public string OutputRly4Status = string.Empty;

        public string ActiveGroup = string.Empty;
        public string LeakageCurr = string.Empty;
        public string ThermalState = string.Empty;
        /// <summary>
        /// The present values use I0 for the fourth member, while the Max and Avg sets use IL0, so
        /// code that pairs them by name must handle that difference.
        /// </summary>
        public string IL1 = string.Empty;
        public string IL2 = string.Empty;
        public string IL3 = string.Empty;
        public string I0 = string.Empty;
        public string IL1Max = string.Empty;
        public string IL2Max = string.Empty;
        public string IL3Max = string.Empty;
        public string IL0Max = string.Empty;
        public string IL1Avg = string.Empty;
        public string IL2Avg = string.Empty;
        public string IL3Avg = string.Empty;
        public string IL0Avg = string.Empty;
        public string LineFreq = string.Empty;

        /// <summary>
        /// Individual alarm and trip flags are separate fields, and nothing here derives IsTrip or
        /// IsAlarm from them, so whoever fills the object must keep them consistent.
        /// </summary>
        public string AlarmLeakage1 = string.Empty;
        public string AlarmLeakage2 = string.Empty;
        public string BlockAlarm = string.Empty;
        public string Conflict = string.Empty;

        public string TripZctFault = string.Empty;
        public string TripLeakage1 = string.Empty;
        public string TripLeakage2 = string.Empty;
        public string TripPanelTest = string.Empty;
        public string TripRemoteTest = string.Empty;
        public string TripInputTest = string.Empty;
        public string TripAux1 = string.Empty;

        public string IsTrip = string.Empty;
        public string IsAlarm = string.Empty;

        public string ComStatus = string.Empty;
    }
}
