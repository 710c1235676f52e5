/*
 * Holds one PFR's status snapshot as strings: scalar readings, per-phase harmonic arrays, step
 * sizes, alarm bytes, alarm and LED flags, per-step ratios and a required power. Scalar fields
 * start as empty strings, but array elements start as null, so readers must handle both "" and
 * null. The type tag is a protected const and is not carried in instance data.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjPFRStatus
    {
        protected const string ObjMsgType = "PFRStatus";
        public string Firmware = string.Empty;
        public string DeviceId = string.Empty;
        public string ComStatus = string.Empty;
        public string Frequency = string.Empty;
        public string TotalPowerFactor = string.Empty;
        public string TotalActivePower = string.Empty;
        public string TotalReactivePower = string.Empty;
        public string TotalApparentPower = string.Empty;
        public string PhaseVoltA = string.Empty;
        public string PhaseVoltB = string.Empty;
        public string PhaseVoltC = string.Empty;
        public string PhaseCurrA = string.Empty;
        public string PhaseCurrB = string.Empty;
        public string PhaseCurrC = string.Empty;
        public string ActivePowerPhaseA = string.Empty;
        public string ActivePowerPhaseB = string.Empty;
        public string ActivePowerPhaseC = string.Empty;
        public string ReactivePowerPhaseA = string.Empty;
        public string ReactivePowerPhaseB = string.Empty;
        public string ReactivePowerPhaseC = string.Empty;
        public string ApparentPowerPhaseA = string.Empty;
        public string ApparentPowerPhaseB = string.Empty;
        public string ApparentPowerPhaseC = string.Empty;
        public string PowerFactorPhaseA = string.Empty;
        public string PowerFactorPhaseB = string.Empty;
        public string PowerFactorPhaseC = string.Empty;
        public string DisplacementPF1 = string.Empty;
        public string DisplacementPF2 = string.Empty;
        public string DisplacementPF3 = string.Empty;

        /// <summary>
        /// Each harmonic array is created with 31 slots, so valid indexes are 0 to 30, and writing
        /// index 31 throws IndexOutOfRangeException. Assigning a new array of another length
        /// replaces this one, so readers should use Length rather than 31.
        /// </summary>
        public string[] CurrAHarmonic = new string[31];
        public string[] CurrBHarmonic = new string[31];
        public string[] CurrCHarmonic = new string[31];
        public string[] VoltAHarmonic = new string[31];
        public string[] VoltBHarmonic = new string[31];
        public string[] VoltCHarmonic = new string[31];

        /// <summary>
        /// Sixteen slots, indexes 0 to 15. RatioRatedStep1 to RatioRatedStep16 below are separate
        /// strings, so a step's size and ratio live in different members. Slot 0 lines up with
        /// RatioRatedStep1 only if the producer fills them that way.
        /// </summary>
        public string[] StepSizes = new string[16];

        /// <summary>
        /// The alarm status and rated-step values are kept as separate high and low strings, and
        /// nothing here combines them.
        /// </summary>
        public string AlarmStatusHiByte = string.Empty;
        public string AlarmStatusLowByte = string.Empty;
        public string RatedStepsHiByte = string.Empty;
        public string RatedStepsLowByte = string.Empty;
        public string Cos = string.Empty;
        public string DispSign = string.Empty;
        public string ImpOrExp = string.Empty;
        public string THDVolt = string.Empty;
        /// <summary>
        /// Each condition from THDVolt to EEPrompError has its own string, independent of the
        /// HiByte and LowByte fields above. Nothing here keeps them consistent.
        /// </summary>
        public string THDCurrent = string.Empty;
        public string UnderCurrent = string.Empty;
        public string OverCurrent = string.Empty;
        public string UnderVolt = string.Empty;
        public string OverVolt = string.Empty;
        public string CapSizeError = string.Empty;
        public string UnderCompensate = string.Empty;
        public string OverCompensate = string.Empty;
        public string StepError = string.Empty;
        public string NoVoltRelease = string.Empty;
        public string Temperature = string.Empty;
        public string AlarmTHD = string.Empty;
        public string CTPolarityError = string.Empty;
        public string ClockLoss = string.Empty;
        public string EEPrompError = string.Empty;
        public string VoltTotalHarmonic = string.Empty;
        public string CurrentTotalHarmonic = string.Empty;
        /// <summary>
        /// LED states are strings too, so a test must compare text rather than read a bool.
        /// </summary>
        public string AutoLed = string.Empty;
        public string CapLed = string.Empty;
        public string IndLed = string.Empty;
        public string DmdOnLed = string.Empty;
        public string DmdOffLed = string.Empty;
        public string AlarmLed = string.Empty;
        public string RatioRatedStep1 = string.Empty;
        public string RatioRatedStep2 = string.Empty;
        public string RatioRatedStep3 = string.Empty;
        public string RatioRatedStep4 = string.Empty;
        public string RatioRatedStep5 = string.Empty;
        public string RatioRatedStep6 = string.Empty;
        public string RatioRatedStep7 = string.Empty;
        public string RatioRatedStep8 = string.Empty;
        public string RatioRatedStep9 = string.Empty;
        public string RatioRatedStep10 = string.Empty;
        public string RatioRatedStep11 = string.Empty;
        public string RatioRatedStep12 = string.Empty;
        public string RatioRatedStep13 = string.Empty;
        public string RatioRatedStep14 = string.Empty;
        public string RatioRatedStep15 = string.Empty;
        public string RatioRatedStep16 = string.Empty;
        public string RequiredPower = string.Empty;
    }
}
