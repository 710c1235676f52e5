/*
 * Holds one device's relay alarm settings, Dmd, IdmdThreshold and TIdmdDly, as strings under the
 * tag "RelayAlarmSetting".
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjRelayAlarmSetting
    {
        public string ObjMsgType = "RelayAlarmSetting";
        public string DeviceId = string.Empty;
        public string Dmd = string.Empty;
        public string IdmdThreshold = string.Empty;
        public string TIdmdDly = string.Empty;
        public string ComStatus = string.Empty;
    }
}
