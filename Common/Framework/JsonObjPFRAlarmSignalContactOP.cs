/*
 * Groups seven alarm, fan and signal-contact settings for a PFR as strings, each starting empty.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRAlarmSignalContactOP
    {
        /// <summary>
        /// A protected const is static, so it is not instance data, and only this class and its
        /// subclasses can read it.
        /// </summary>
        protected const string ObjMsgType = "PFRAlarmSignalContactOP";
        public string AlarmSettingTHDILimit = string.Empty;
        public string AlarmSettingUnderAndOverCurrent = string.Empty;
        public string AlarmSettingUnderAndOverVoltage = string.Empty;
        public string SetParityAndFanSetting = string.Empty;
        public string FanTemperatureAlarmSettingOverTemperatureLimit = string.Empty;
        public string SignalContactAndAlarmSettings = string.Empty;
        public string SignalContactAlarmLinkage1And2 = string.Empty;
    }
}
