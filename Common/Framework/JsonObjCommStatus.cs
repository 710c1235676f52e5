/*
 * Holds one communication status report as four string properties. Being auto-properties without
 * initializers, they start as null, unlike the empty-string defaults in the other message objects.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjCommStatus
    {
        public string CommGUID { get; set; }
        public string DeviceID { get; set; }
        public string CommStatus { get; set; }
        public string MessageToClient { get; set; }
    }
}
