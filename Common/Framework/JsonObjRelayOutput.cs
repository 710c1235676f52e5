/*
 * Holds one relay-output configuration snapshot as a flat set of public string fields, so every
 * value, flags included, is text rather than a typed number or boolean. Each new instance is
 * tagged with ObjMsgType "RelayOutput", and every other field starts as an empty string, so no
 * member is null until a caller assigns null. The fields form repeated blocks per output number
 * with no array or index, so code that fills or reads them must name each field directly.
 */
namespace FenneLix.Common.Framework
{
    public class JsonObjRelayOutput
    {
        /// <summary>
        /// ObjMsgType is a writable instance field, not a constant, so each object carries its own
        /// copy of the tag and a caller can overwrite it.
        /// </summary>
        public string ObjMsgType = "RelayOutput";
        public string DeviceId = string.Empty;
        public string IRFYesNo = string.Empty;

        /// <summary>
        /// The Op1 block has no Func field and ends at LinkControl, while the blocks for outputs 2
        /// to 4 add Func, Tcs, Dmd, CBFP_InclAux, ExtDevice and CBFP_Dly.
        /// </summary>
        public string Op1Rst = string.Empty;
        public string Op1LinkILow = string.Empty;
        public string Op1LinkIHigh = string.Empty;
        public string Op1LinkIxHigh = string.Empty;
        public string Op1LinkEFLow = string.Empty;
        public string Op1LinkEFHigh = string.Empty;
        public string Op1LinkThml = string.Empty;
        public string Op1LinkAux1 = string.Empty;
        public string Op1LinkAux2 = string.Empty;
        public string Op1LinkControl = string.Empty;

        /// <summary>
        /// The Op2, Op3 and Op4 blocks share the same sixteen field names in the same order and
        /// differ only in prefix, so a change to one block's shape needs the same change in the
        /// other two to keep them matching.
        /// </summary>
        public string Op2Func = string.Empty;
        public string Op2Rst = string.Empty;
        public string Op2LinkILow = string.Empty;
        public string Op2LinkIHigh = string.Empty;
        public string Op2LinkIxHigh = string.Empty;
        public string Op2LinkEFLow = string.Empty;
        public string Op2LinkEFHigh = string.Empty;
        public string Op2LinkThml = string.Empty;
        public string Op2LinkAux1 = string.Empty;
        public string Op2LinkAux2 = string.Empty;
        public string Op2LinkControl = string.Empty;
        public string Op2LinkTcs = string.Empty;
        public string Op2LinkDmd = string.Empty;
        public string Op2CBFP_InclAux = string.Empty;
        public string Op2ExtDevice = string.Empty;
        public string Op2CBFP_Dly = string.Empty;

        public string Op3Func = string.Empty;
        public string Op3Rst = string.Empty;
        public string Op3LinkILow = string.Empty;
        public string Op3LinkIHigh = string.Empty;
        public string Op3LinkIxHigh = string.Empty;
        public string Op3LinkEFLow = string.Empty;
        public string Op3LinkEFHigh = string.Empty;
        public string Op3LinkThml = string.Empty;
        public string Op3LinkAux1 = string.Empty;
        public string Op3LinkAux2 = string.Empty;
        public string Op3LinkControl = string.Empty;
        public string Op3LinkTcs = string.Empty;
        public string Op3LinkDmd = string.Empty;
        public string Op3CBFP_InclAux = string.Empty;
        public string Op3ExtDevice = string.Empty;
        public string Op3CBFP_Dly = string.Empty;

        public string Op4Func = string.Empty;
        public string Op4Rst = string.Empty;
        public string Op4LinkILow = string.Empty;
        public string Op4LinkIHigh = string.Empty;
        public string Op4LinkIxHigh = string.Empty;
        public string Op4LinkEFLow = string.Empty;
        public string Op4LinkEFHigh = string.Empty;
        public string Op4LinkThml = string.Empty;
        public string Op4LinkAux1 = string.Empty;
        public string Op4LinkAux2 = string.Empty;
        public string Op4LinkControl = string.Empty;
        public string Op4LinkTcs = string.Empty;
        public string Op4LinkDmd = string.Empty;
        public string Op4CBFP_InclAux = string.Empty;
        public string Op4ExtDevice = string.Empty;
        public string Op4CBFP_Dly = string.Empty;

        /// <summary>
        /// The Relay1 trip fields reuse the Op1 prefix, so names such as Op1ZCTFault are separate
        /// fields from the Op1Link fields above despite the shared prefix.
        /// </summary>
        public string Relay1Func = string.Empty;
        public string Relay1Faildsafe = string.Empty;
        public string Op1ZCTFault = string.Empty;
        public string Op1Leakage1Trip = string.Empty;
        public string Op1Leakage2Trip = string.Empty;
        public string Op1PanelTestTrip = string.Empty;
        public string Op1InputTestTrip = string.Empty;
        public string Op1RemoteTestTrip = string.Empty;
        public string Op1AuxTrip = string.Empty;

        /// <summary>
        /// The Relay2 block has the same nine fields as Relay1 plus four alarm fields, and its trip
        /// fields share the Op2 prefix with the Op2Link block.
        /// </summary>
        public string Relay2Func = string.Empty;
        public string Relay2Faildsafe = string.Empty;
        public string Op2ZCTFault = string.Empty;
        public string Op2Leakage1Trip = string.Empty;
        public string Op2Leakage2Trip = string.Empty;
        public string Op2PanelTestTrip = string.Empty;
        public string Op2InputTestTrip = string.Empty;
        public string Op2RemoteTestTrip = string.Empty;
        public string Op2AuxTrip = string.Empty;
        public string Op2LeakageAlarm1 = string.Empty;
        public string Op2LeakageAlarm2 = string.Empty;
        public string Op2BlockAlarm = string.Empty;
        public string Op2ConflictAlarm = string.Empty;

        /// <summary>
        /// ComStatus starts empty like the other fields, so an unfilled object reports an empty
        /// status rather than null.
        /// </summary>
        public string ComStatus = string.Empty;
    }
}
