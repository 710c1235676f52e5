/*
 * Holds a full PFR settings set as flat public strings under the preset tag "PFRSetting". Its
 * first eleven settings share names with JsonObjPFRCommissioning, and the next seven share names
 * with JsonObjPFRAlarmSignalContactOP, so values can move between them by name. The remaining
 * fields add system, rated-step, alarm, timer, counter and clock settings. Every field starts
 * empty and none is validated here.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRSetting
    {
        /// <summary>
        /// Unlike the protected const in the two related classes, this tag is a public instance
        /// field that each object carries and that can be reassigned.
        /// </summary>
        public string ObjMsgType = "PFRSetting";
        public string StepOutputStatus = string.Empty;
        public string SwitchPgmCKSetting = string.Empty;
        public string Sensitivity = string.Empty;
        public string ReconTimeTargetPowerFactor = string.Empty;
        public string DetectionPhase = string.Empty;
        /// <summary>
        /// Paired fields (RatedStep1And2 to RatedStep11And12) and single fields (RatedStep1 to
        /// RatedStep16 below) both exist. Nothing keeps them in step, so updating one form leaves
        /// the other unchanged.
        /// </summary>
        public string RatedStep1And2 = string.Empty;
        public string RatedStep3And4 = string.Empty;
        public string RatedStep5And6 = string.Empty;
        public string RatedStep7And8 = string.Empty;
        public string RatedStep9And10 = string.Empty;
        public string RatedStep11And12 = string.Empty;
        public string AlarmSettingTHDILimit = string.Empty;
        public string AlarmSettingUnderAndOverCurrent = string.Empty;
        public string AlarmSettingUnderAndOverVoltage = string.Empty;
        public string SetParityAndFanSetting = string.Empty;
        public string FanTemperatureAlarmSettingOverTemperatureLimit = string.Empty;
        public string SignalContactAndAlarmSettings = string.Empty;
        public string SignalContactAlarmLinkage1And2 = string.Empty;
        public string ComStatus = string.Empty;
        public string VoltageSystem = string.Empty;
        public string FreqSystem = string.Empty;
        public string SystemId = string.Empty;
        public string InputControl = string.Empty;
        public string PrimaryCTRatio = string.Empty;
        public string PowerFactorTarget = string.Empty;
        public string CK = string.Empty;
        public string ReconnectionTime = string.Empty;
        public string SwitchProgram = string.Empty;
        /// <summary>
        /// These are one-based like JsonObjPFRRateStep, though the names here are RatedStep rather
        /// than RateStep.
        /// </summary>
        public string RatedStep1 = string.Empty;
        public string RatedStep2 = string.Empty;
        public string RatedStep3 = string.Empty;
        public string RatedStep4 = string.Empty;
        public string RatedStep5 = string.Empty;
        public string RatedStep6 = string.Empty;
        public string RatedStep7 = string.Empty;
        public string RatedStep8 = string.Empty;
        public string RatedStep9 = string.Empty;
        public string RatedStep10 = string.Empty;
        public string RatedStep11 = string.Empty;
        public string RatedStep12 = string.Empty;
        public string RatedStep13 = string.Empty;
        public string RatedStep14 = string.Empty;
        public string RatedStep15 = string.Empty;
        public string RatedStep16 = string.Empty;
        public string VoltageThdAlarm = string.Empty;
        public string CurrentThdAlarm = string.Empty;
        public string UnderCurrent = string.Empty;
        public string OverCurrent = string.Empty;
        public string UnderVoltage = string.Empty;
        public string OverVoltage = string.Empty;
        public string ProgramableAlarm = string.Empty;
        public string ProgramableOutput = string.Empty;
        public string Cos = string.Empty;
        public string StepOnTimerSetting = string.Empty;
        public string StepOnCounterSetting = string.Empty;
        /// <summary>
        /// The clock is split into six strings. Nothing checks ranges, so a value such as Month
        /// "13" is kept as given.
        /// </summary>
        public string Year = string.Empty;
        public string Month = string.Empty;
        public string Day = string.Empty;
        public string Hour = string.Empty;
        public string Minute = string.Empty;
        public string Second = string.Empty;
    }
}
