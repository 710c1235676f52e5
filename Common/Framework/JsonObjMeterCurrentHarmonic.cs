/*
 * Holds one device's current harmonic readings as flat public strings in three groups, A, B and C.
 * Each group opens with an F-prefixed field (FA, FB, FC) followed by numbered fields. Every field
 * but the type tag starts as an empty string, so a reading that was never filled reads as ""
 * rather than null. Values are not parsed or range-checked here, so a consumer must convert them
 * before doing arithmetic or comparisons.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjMeterCurrentHarmonic
    {
        /// <summary>
        /// This is a public instance field rather than a constant, so it is part of each object's
        /// data and can be reassigned. New objects carry "CurrentHarmonic" until something changes
        /// it.
        /// </summary>
        public string ObjMsgType = "CurrentHarmonic";
        /// <summary>
        /// Starts empty, so an object that was never given a device id cannot be told apart from
        /// another by device.
        /// </summary>
        public string DeviceId = string.Empty;
        /// <summary>
        /// Group A has FA, then A2 through A32, with no A1. A loop that builds names from an index
        /// must start at 2 here; FA plus 31 numbered fields gives 32 in all.
        /// </summary>
        public string FA = string.Empty;
        public string A2 = string.Empty;
        public string A3 = string.Empty;
        public string A4 = string.Empty;
        public string A5 = string.Empty;
        public string A6 = string.Empty;
        public string A7 = string.Empty;
        public string A8 = string.Empty;
        public string A9 = string.Empty;
        public string A10 = string.Empty;
        public string A11 = string.Empty;
        public string A12 = string.Empty;
        public string A13 = string.Empty;
        public string A14 = string.Empty;
        public string A15 = string.Empty;
        public string A16 = string.Empty;
        public string A17 = string.Empty;
        public string A18 = string.Empty;
        public string A19 = string.Empty;
        public string A20 = string.Empty;
        public string A21 = string.Empty;
        public string A22 = string.Empty;
        public string A23 = string.Empty;
        public string A24 = string.Empty;
        public string A25 = string.Empty;
        public string A26 = string.Empty;
        public string A27 = string.Empty;
        public string A28 = string.Empty;
        public string A29 = string.Empty;
        public string A30 = string.Empty;
        public string A31 = string.Empty;
        public string A32 = string.Empty;
        /// <summary>
        /// Group B follows the same pattern as A: FB, then B2 through B32, again 32 fields.
        /// </summary>
        public string FB = string.Empty;
        public string B2 = string.Empty;
        public string B3 = string.Empty;
        public string B4 = string.Empty;
        public string B5 = string.Empty;
        public string B6 = string.Empty;
        public string B7 = string.Empty;
        public string B8 = string.Empty;
        public string B9 = string.Empty;
        public string B10 = string.Empty;
        public string B11 = string.Empty;
        public string B12 = string.Empty;
        public string B13 = string.Empty;
        public string B14 = string.Empty;
        public string B15 = string.Empty;
        public string B16 = string.Empty;
        public string B17 = string.Empty;
        public string B18 = string.Empty;
        public string B19 = string.Empty;
        public string B20 = string.Empty;
        public string B21 = string.Empty;
        public string B22 = string.Empty;
        public string B23 = string.Empty;
        public string B24 = string.Empty;
        public string B25 = string.Empty;
        public string B26 = string.Empty;
        public string B27 = string.Empty;
        public string B28 = string.Empty;
        public string B29 = string.Empty;
        public string B30 = string.Empty;
        public string B31 = string.Empty;
        public string B32 = string.Empty;
        /// <summary>
        /// Group C differs: after FC its numbered fields run from C1 to C32, giving 33 fields. An
        /// index-based mapping shared with A and B must start one lower here.
        /// </summary>
        public string FC = string.Empty;
        public string C1 = string.Empty;
        public string C2 = string.Empty;
        public string C3 = string.Empty;
        public string C4 = string.Empty;
        public string C5 = string.Empty;
        public string C6 = string.Empty;
        public string C7 = string.Empty;
        public string C8 = string.Empty;
        public string C9 = string.Empty;
        public string C10 = string.Empty;
        public string C11 = string.Empty;
        public string C12 = string.Empty;
        public string C13 = string.Empty;
        public string C14 = string.Empty;
        public string C15 = string.Empty;
        public string C16 = string.Empty;
        public string C17 = string.Empty;
        public string C18 = string.Empty;
        public string C19 = string.Empty;
        public string C20 = string.Empty;
        public string C21 = string.Empty;
        public string C22 = string.Empty;
        public string C23 = string.Empty;
        public string C24 = string.Empty;
        public string C25 = string.Empty;
        public string C26 = string.Empty;
        public string C27 = string.Empty;
        public string C28 = string.Empty;
        public string C29 = string.Empty;
        public string C30 = string.Empty;
        public string C31 = string.Empty;
        public string C32 = string.Empty;
    }
}
