/*
 * Holds one voltage-relay status reading as strings that all start empty, with the LtoL and Phase
 * values interleaved in U12, U1, U23, U2, U31, U3 order.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjVoltageRelayStatus
    {
        public string ObjMsgType = "VoltageRelayStatus";
        public string DeviceId = string.Empty;
        public string ComStatus = string.Empty;
        public string LtoLU12Volt = string.Empty;
        public string PhaseU1Volt = string.Empty;
        public string LtoLU23Volt = string.Empty;
        public string PhaseU2Volt = string.Empty;
        public string LtoLU31Volt = string.Empty;
        public string PhaseU3Volt = string.Empty;
        public string U0ResidualVolt = string.Empty;
        public string U2NegSeqVolt = string.Empty;
        /// <summary>
        /// R1 to R5 are five separate fields rather than a collection, so the count is fixed by the
        /// class.
        /// </summary>
        public string R1 = string.Empty;
        public string R2 = string.Empty;
        public string R3 = string.Empty;
        public string R4 = string.Empty;
        public string R5 = string.Empty;
        /// <summary>
        /// The trip, start, IRFFailed and DigitalInputClosed values are independent strings that
        /// nothing here ties to the R fields above.
        /// </summary>
        public string RelayTripStatus = string.Empty;
        public string RelayStartStatus = string.Empty;
        public string IRFFailed = string.Empty;
        public string DigitalInputClosed = string.Empty;
    }
}
