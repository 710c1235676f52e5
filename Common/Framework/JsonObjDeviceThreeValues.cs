/*
 * Holds up to three labelled values for one device and user, each paired with its own format
 * pattern, plus a status string.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjDeviceThreeValues
    {
        public string DeviceId = string.Empty;
        public string UserId = string.Empty;
        public string ValueField1 = string.Empty;
        /// <summary>
        /// Defaults to "{0}", which string.Format would turn into the value unchanged, so "12.5"
        /// stays "12.5". Value2ToString and Value3ToString share this default.
        /// </summary>
        public string Value1ToString = "{0}";
        public string Value1 = string.Empty;
        public string ValueField2 = string.Empty;
        public string Value2ToString = "{0}";
        public string Value2 = string.Empty;
        public string ValueField3 = string.Empty;
        public string Value3ToString = "{0}";
        public string Value3 = string.Empty;
        public string ComStatus = string.Empty;
    }
}
