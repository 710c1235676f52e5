/*
 * Turns the current settings held in the Variables collection into one JSON string. Each known key
 * found in Variables is copied, converted to text, onto a matching property of a JsonObjPFRSetting
 * object. Keys that are absent leave their property as JsonObjPFRSetting initialises it. Two
 * values are rescaled on the way: CK is multiplied by 100 as an integer, and under-current by 0.1
 * as a decimal. The communication status is always added, and JavaScriptSerializer then writes the
 * object out.
 */
using System;
using System.ServiceModel;
using FenneLix.Common.Util;
using FenneLix.Common.Communication;
using System.Web.Script.Serialization;
using System.Windows.Forms;
namespace FenneLix.Common.Framework
{
    public abstract partial class PFRBase
    {
        /// <summary>
        /// Virtual, so a derived device class can replace the whole export. The base version reads
        /// Variables only, without changing it, and returns the serialized text.
        /// </summary>
        public virtual string GetJsonObjSettingString()
        {
            // JavaScriptSerializer writes the public properties of the object it is given, using
            // the property names as JSON keys, so renaming a JsonObjPFRSetting property changes
            // the output format.
            JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();

            // Every property set below is a string, so the JSON carries text values even for
            // numeric settings; readers of this output must parse them back.
            JsonObjPFRSetting setting = new JsonObjPFRSetting();
            // Each setting follows the same guard-then-copy pattern: the ContainsKey check keeps a
            // missing key away from the indexer, so a setting that was never loaded is simply left
            // out rather than ending the export.
            if (Variables.ContainsKey(VARIABLES_RATED_STEP_1_2))
                setting.RatedStep1And2 = Variables[VARIABLES_RATED_STEP_1_2].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_3_4))
                setting.RatedStep3And4 = Variables[VARIABLES_RATED_STEP_3_4].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_5_6))
                setting.RatedStep5And6 = Variables[VARIABLES_RATED_STEP_5_6].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_7_8))
                setting.RatedStep7And8 = Variables[VARIABLES_RATED_STEP_7_8].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_9_10))
                setting.RatedStep9And10 = Variables[VARIABLES_RATED_STEP_9_10].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_11_12))
                setting.RatedStep11And12 = Variables[VARIABLES_RATED_STEP_11_12].ToString();

            // The paired step ratings above and the step output status are copied as-is with
            // ToString, so their text form is whatever the stored value's type produces.
            if (Variables.ContainsKey(VARIABLES_STEP_OUTPUT_STATUS))
                setting.StepOutputStatus = Variables[VARIABLES_STEP_OUTPUT_STATUS].ToString();

            // This key is separate from VARIABLES_CK further down; the two fill different
            // properties, SwitchPgmCKSetting here and CK there, and only CK is rescaled.
            if (Variables.ContainsKey(VARIABLES_CKSetting))
                setting.SwitchPgmCKSetting = Variables[VARIABLES_CKSetting].ToString();

            if (Variables.ContainsKey(VARIABLES_RECON_TIME_TARGET_PF))
                setting.ReconTimeTargetPowerFactor = Variables[VARIABLES_RECON_TIME_TARGET_PF].ToString();

            if (Variables.ContainsKey(VARIABLES_DETECTION_PHASE))
                setting.DetectionPhase = Variables[VARIABLES_DETECTION_PHASE].ToString();

            if (Variables.ContainsKey(VARIABLES_SENSITIVITY))
                setting.Sensitivity = Variables[VARIABLES_SENSITIVITY].ToString();

            if (Variables.ContainsKey(VARIABLES_ALARM_UNDER_OVER_CURRENT))
                setting.AlarmSettingUnderAndOverCurrent = Variables[VARIABLES_ALARM_UNDER_OVER_CURRENT].ToString();

            if (Variables.ContainsKey(VARIABLES_ALARM_UNDER_OVER_VOLATAGE))
                setting.AlarmSettingUnderAndOverVoltage = Variables[VARIABLES_ALARM_UNDER_OVER_VOLATAGE].ToString();

            if (Variables.ContainsKey(VARIABLES_FAN_TEMPERATURE_ALARM_OVER_LIMIT))
                setting.FanTemperatureAlarmSettingOverTemperatureLimit = Variables[VARIABLES_FAN_TEMPERATURE_ALARM_OVER_LIMIT].ToString();

            if (Variables.ContainsKey(VARIABLES_PARITY_FAN_SETTING))
                setting.SetParityAndFanSetting = Variables[VARIABLES_PARITY_FAN_SETTING].ToString();
            
            // The THD current limit here is a different key from VARIABLES_CURRENT_THD_ALARM used
            // later, and each goes to its own property.
            if (Variables.ContainsKey(VARIABLES_ALARM_THDI_LIMIT))
                setting.AlarmSettingTHDILimit = Variables[VARIABLES_ALARM_THDI_LIMIT].ToString();

            if (Variables.ContainsKey(VARIABLES_SIGNAL_CONTACT_ALARM_SETTING))
                setting.SignalContactAndAlarmSettings = Variables[VARIABLES_SIGNAL_CONTACT_ALARM_SETTING].ToString();

            if (Variables.ContainsKey(VARIABLES_SIGNAL_CONTACT_ALARM_LINKAGE))
                setting.SignalContactAlarmLinkage1And2 = Variables[VARIABLES_SIGNAL_CONTACT_ALARM_LINKAGE].ToString();

            if (Variables.ContainsKey(VARIABLES_VOLTAGE_SYSTEM))
                setting.VoltageSystem = Variables[VARIABLES_VOLTAGE_SYSTEM].ToString();

            if (Variables.ContainsKey(VARIABLES_FREQUENCY_SYSTEM))
                setting.FreqSystem = Variables[VARIABLES_FREQUENCY_SYSTEM].ToString();

            if (Variables.ContainsKey(VARIABLES_SYSTEM_ID))
                setting.SystemId = Variables[VARIABLES_SYSTEM_ID].ToString();

            if (Variables.ContainsKey(VARIABLES_INPUT_CONTROL))
                setting.InputControl = Variables[VARIABLES_INPUT_CONTROL].ToString();

            if (Variables.ContainsKey(VARIABLES_PRIMARY_CT_RATIO))
                setting.PrimaryCTRatio = Variables[VARIABLES_PRIMARY_CT_RATIO].ToString();

            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_TARGET))
            {
                setting.PowerFactorTarget = Variables[VARIABLES_POWER_FACTOR_TARGET].ToString();
            }

            // Convert.ToInt32 first turns the stored value into an int, then it is scaled by 100;
            // for example a stored 5 becomes "500". A double such as 0.65 is rounded to 1 before
            // scaling, giving "100", and a string that is not an integer makes Convert.ToInt32
            // throw. The stored value must be small enough that the product stays inside int
            // range.
            if (Variables.ContainsKey(VARIABLES_CK))
                setting.CK = (Convert.ToInt32(Variables[VARIABLES_CK]) * 100).ToString();

            if (Variables.ContainsKey(VARIABLES_RECONNECTION_TIME))
                setting.ReconnectionTime = Variables[VARIABLES_RECONNECTION_TIME].ToString();

            if (Variables.ContainsKey(VARIABLES_SWITCH_PROGRAM))
                setting.SwitchProgram = Variables[VARIABLES_SWITCH_PROGRAM].ToString();

            // Single-step ratings 1 to 16 are independent of the paired ratings copied earlier;
            // both sets are written whenever their keys exist, and nothing here checks that they
            // agree.
            if (Variables.ContainsKey(VARIABLES_RATED_STEP_1))
                setting.RatedStep1 = Variables[VARIABLES_RATED_STEP_1].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_2))
                setting.RatedStep2 = Variables[VARIABLES_RATED_STEP_2].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_3))
                setting.RatedStep3 = Variables[VARIABLES_RATED_STEP_3].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_4))
                setting.RatedStep4 = Variables[VARIABLES_RATED_STEP_4].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_5))
                setting.RatedStep5 = Variables[VARIABLES_RATED_STEP_5].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_6))
                setting.RatedStep6 = Variables[VARIABLES_RATED_STEP_6].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_7))
                setting.RatedStep7 = Variables[VARIABLES_RATED_STEP_7].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_8))
                setting.RatedStep8 = Variables[VARIABLES_RATED_STEP_8].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_9))
                setting.RatedStep9 = Variables[VARIABLES_RATED_STEP_9].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_10))
                setting.RatedStep10 = Variables[VARIABLES_RATED_STEP_10].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_11))
                setting.RatedStep11 = Variables[VARIABLES_RATED_STEP_11].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_12))
                setting.RatedStep12 = Variables[VARIABLES_RATED_STEP_12].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_13))
                setting.RatedStep13 = Variables[VARIABLES_RATED_STEP_13].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_14))
                setting.RatedStep14 = Variables[VARIABLES_RATED_STEP_14].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_15))
                setting.RatedStep15 = Variables[VARIABLES_RATED_STEP_15].ToString();

            if (Variables.ContainsKey(VARIABLES_RATED_STEP_16))
                setting.RatedStep16 = Variables[VARIABLES_RATED_STEP_16].ToString();

            if (Variables.ContainsKey(VARIABLES_VOLTAGE_THD_ALARM))
                setting.VoltageThdAlarm = Variables[VARIABLES_VOLTAGE_THD_ALARM].ToString();

            if (Variables.ContainsKey(VARIABLES_CURRENT_THD_ALARM))
                setting.CurrentThdAlarm = Variables[VARIABLES_CURRENT_THD_ALARM].ToString();

            // Under-current is scaled down by ten using decimal arithmetic: a stored 25 gives
            // "2.5". Because decimal keeps the combined scale, a stored 20 gives "2.0", not "2",
            // and ToString uses the current culture, so the separator can be a comma on some
            // systems.
            if (Variables.ContainsKey(VARIABLES_UNDER_CURRENT))
                setting.UnderCurrent = (Convert.ToDecimal(Variables[VARIABLES_UNDER_CURRENT]) * (decimal)0.1).ToString();

            // Over-current is copied without any scaling, unlike the under-current value just
            // above.
            if (Variables.ContainsKey(VARIABLES_OVER_CURRENT))
                setting.OverCurrent = (Variables[VARIABLES_OVER_CURRENT]).ToString();

            if (Variables.ContainsKey(VARIABLES_UNDER_VOLTAGE))
                setting.UnderVoltage = Variables[VARIABLES_UNDER_VOLTAGE].ToString();

            if (Variables.ContainsKey(VARIABLES_OVER_VOLTAGE))
                setting.OverVoltage = Variables[VARIABLES_OVER_VOLTAGE].ToString();

            // Programmable alarm and output values pass through unchanged as text.
            if (Variables.ContainsKey(VARIABLES_PROGRAMABLE_ALARM))
                setting.ProgramableAlarm = Variables[VARIABLES_PROGRAMABLE_ALARM].ToString();

            if (Variables.ContainsKey(VARIABLES_PROGRAMABLE_OUTPUT))
                setting.ProgramableOutput = Variables[VARIABLES_PROGRAMABLE_OUTPUT].ToString();

            if (Variables.ContainsKey(VARIABLES_STEP_ON_TIMER_SETTING))
                setting.StepOnTimerSetting = Variables[VARIABLES_STEP_ON_TIMER_SETTING].ToString();

            // Step-on timer and counter settings are copied without conversion, so their text form
            // depends on the stored type.
            if (Variables.ContainsKey(VARIABLES_STEP_ON_COUNTER_SETTING))
                setting.StepOnCounterSetting = (Variables[VARIABLES_STEP_ON_COUNTER_SETTING]).ToString();

            // The clock is exported as six separate fields from day to second; they are neither
            // combined nor validated, so an out-of-range part is written exactly as stored.
            if (Variables.ContainsKey(VARIABLES_DAY))
                setting.Day = Variables[VARIABLES_DAY].ToString();

            if (Variables.ContainsKey(VARIABLES_MONTH))
                setting.Month = Variables[VARIABLES_MONTH].ToString();

            if (Variables.ContainsKey(VARIABLES_YEAR))
                setting.Year = Variables[VARIABLES_YEAR].ToString();

            if (Variables.ContainsKey(VARIABLES_HOUR))
                setting.Hour = Variables[VARIABLES_HOUR].ToString();

            if (Variables.ContainsKey(VARIABLES_MINUTE))
                setting.Minute = Variables[VARIABLES_MINUTE].ToString();

            if (Variables.ContainsKey(VARIABLES_SECOND))
                setting.Second = Variables[VARIABLES_SECOND].ToString();

            // This is the only property set without a ContainsKey guard, so every JSON string
            // produced here includes a communication status.
            setting.ComStatus = ComunicationStatus.ToString();

            // The result is a single JSON object string; properties that were never assigned
            // appear with whatever default value JsonObjPFRSetting holds.
            return jsonSerializer.Serialize(setting);
        }
    }
}
