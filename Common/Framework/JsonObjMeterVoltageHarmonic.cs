/*
 * Holds one device's voltage harmonic readings as flat public strings in three groups. Each group
 * opens with an F-prefixed field (FAN, FBN, FCN) followed by numbered fields whose names put N
 * after the group letter. Every field but the type tag starts empty, so unfilled readings are ""
 * rather than null. Values are neither parsed nor range-checked here.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjMeterVoltageHarmonic
    {
        /// <summary>
        /// Preset to "VoltageHarmonic". Like the other public type tags, it is an ordinary instance
        /// field and can be reassigned on any object.
        /// </summary>
        public string ObjMsgType = "VoltageHarmonic";
        /// <summary>
        /// Starts empty until a producer assigns the device this snapshot belongs to.
        /// </summary>
        public string DeviceId = string.Empty;
        /// <summary>
        /// Group A holds FAN, then AN2 through AN32, with no AN1. That makes 32 fields, and an
        /// index-built name must start at 2.
        /// </summary>
        public string FAN = string.Empty;
        /// <summary>
        /// Compared with JsonObjMeterCurrentHarmonic, each name here carries an extra N (AN5
        /// against A5). Code copying between the two classes cannot reuse one list of names.
        /// </summary>
        public string AN2 = string.Empty;
        public string AN3 = string.Empty;
        public string AN4 = string.Empty;
        public string AN5 = string.Empty;
        public string AN6 = string.Empty;
        public string AN7 = string.Empty;
        public string AN8 = string.Empty;
        public string AN9 = string.Empty;
        public string AN10 = string.Empty;
        public string AN11 = string.Empty;
        public string AN12 = string.Empty;
        public string AN13 = string.Empty;
        public string AN14 = string.Empty;
        public string AN15 = string.Empty;
        public string AN16 = string.Empty;
        public string AN17 = string.Empty;
        public string AN18 = string.Empty;
        public string AN19 = string.Empty;
        public string AN20 = string.Empty;
        public string AN21 = string.Empty;
        public string AN22 = string.Empty;
        public string AN23 = string.Empty;
        public string AN24 = string.Empty;
        public string AN25 = string.Empty;
        public string AN26 = string.Empty;
        public string AN27 = string.Empty;
        public string AN28 = string.Empty;
        public string AN29 = string.Empty;
        public string AN30 = string.Empty;
        public string AN31 = string.Empty;
        public string AN32 = string.Empty;
        /// <summary>
        /// Group B repeats that layout: FBN, then BN2 through BN32.
        /// </summary>
        public string FBN = string.Empty;
        public string BN2 = string.Empty;
        public string BN3 = string.Empty;
        public string BN4 = string.Empty;
        public string BN5 = string.Empty;
        public string BN6 = string.Empty;
        public string BN7 = string.Empty;
        public string BN8 = string.Empty;
        public string BN9 = string.Empty;
        public string BN10 = string.Empty;
        public string BN11 = string.Empty;
        public string BN12 = string.Empty;
        public string BN13 = string.Empty;
        public string BN14 = string.Empty;
        public string BN15 = string.Empty;
        public string BN16 = string.Empty;
        public string BN17 = string.Empty;
        public string BN18 = string.Empty;
        public string BN19 = string.Empty;
        public string BN20 = string.Empty;
        public string BN21 = string.Empty;
        public string BN22 = string.Empty;
        public string BN23 = string.Empty;
        public string BN24 = string.Empty;
        public string BN25 = string.Empty;
        public string BN26 = string.Empty;
        public string BN27 = string.Empty;
        public string BN28 = string.Empty;
        public string BN29 = string.Empty;
        public string BN30 = string.Empty;
        public string BN31 = string.Empty;
        public string BN32 = string.Empty;
        /// <summary>
        /// Group C numbers from CN1 to CN32 after FCN, giving 33 fields. An index loop shared with
        /// A and B must start one lower here.
        /// </summary>
        public string FCN = string.Empty;
        public string CN1 = string.Empty;
        public string CN2 = string.Empty;
        public string CN3 = string.Empty;
        public string CN4 = string.Empty;
        public string CN5 = string.Empty;
        public string CN6 = string.Empty;
        public string CN7 = string.Empty;
        public string CN8 = string.Empty;
        public string CN9 = string.Empty;
        public string CN10 = string.Empty;
        public string CN11 = string.Empty;
        public string CN12 = string.Empty;
        public string CN13 = string.Empty;
        public string CN14 = string.Empty;
        public string CN15 = string.Empty;
        public string CN16 = string.Empty;
        public string CN17 = string.Empty;
        public string CN18 = string.Empty;
        public string CN19 = string.Empty;
        public string CN20 = string.Empty;
        public string CN21 = string.Empty;
        public string CN22 = string.Empty;
        public string CN23 = string.Empty;
        public string CN24 = string.Empty;
        public string CN25 = string.Empty;
        public string CN26 = string.Empty;
        public string CN27 = string.Empty;
        public string CN28 = string.Empty;
        public string CN29 = string.Empty;
        public string CN30 = string.Empty;
        public string CN31 = string.Empty;
        public string CN32 = string.Empty;
    }
}
