/*
 * Declares fixed values shared by every class derived from the abstract partial PFRBase: string
 * constants that name measured and configured quantities, integer constants that form an evenly
 * spaced numeric table, two numeric format strings, and a protected read-only RelayModBusXmlHelper
 * field. There are no methods here, so no call order or control flow links these members. Every
 * constant is public and const, so any code can read it as PFRBase.NAME without an instance.
 * Because C# copies const values into each assembly that references them at compile time, changing
 * a value here does not reach a separately built consumer until it is recompiled. The helper field
 * is readonly, so after construction each derived instance keeps the one reference it was given.
 */
using FenneLix.Common.Util;
using FenneLix.Common.Communication;

namespace FenneLix.Common.Framework
{    
    /// <summary>
    /// Base Capacitor Controller class
    /// </summary>
    public abstract partial class PFRBase
    {
        #region CONSTANTS

        /// <summary>
        /// such as Frequency, AverageVoltABC, AverageCurrABC, PowerFactor, TotalPowerFactor, SystemId etc.
        /// </summary>
        public const string VARIABLES_FREQUENCY = "Frequency";
        /// <summary>
        /// Per-phase voltage names end in the letters A, B and C. The same suffix pattern is used
        /// for currents, powers, power factors and harmonics below, so code that builds a name by
        /// appending a phase letter to a prefix gets one of these exact strings. For example,
        /// "PhaseVolt" + "B" gives "PhaseVoltB".
        /// </summary>
        public const string VARIABLES_PHASE_VOLT_A = "PhaseVoltA";
        public const string VARIABLES_PHASE_VOLT_B = "PhaseVoltB";
        public const string VARIABLES_PHASE_VOLT_C = "PhaseVoltC";
        
        /// <summary>
        /// Current names follow the same A, B and C pattern as the voltages above, with the prefix
        /// "PhaseCurr" in place of "PhaseVolt".
        /// </summary>
        public const string VARIABLES_PHASE_CURR_A = "PhaseCurrA";
        public const string VARIABLES_PHASE_CURR_B = "PhaseCurrB";
        public const string VARIABLES_PHASE_CURR_C = "PhaseCurrC";

        /// <summary>
        /// Each phase has four power names in the order active, reactive, apparent and power
        /// factor. Phase A's group is here, and phases B and C repeat the same order with only the
        /// final letter changed. The letter is the only part of the string value that differs
        /// between the three groups.
        /// </summary>
        public const string VARIABLES_ACTIVE_POWER_PHASE_A = "ActivePowerPhaseA";
        public const string VARIABLES_REACTIVE_POWER_PHASE_A = "ReactivePowerPhaseA";
        public const string VARIABLES_APPARENT_POWER_PHASE_A = "ApparentPowerPhaseA";
        public const string VARIABLES_POWER_FACTOR_PHASE_A = "PowerFactorPhaseA";

        /// <summary>
        /// Phase B group, in the same four-name order as phase A.
        /// </summary>
        public const string VARIABLES_ACTIVE_POWER_PHASE_B = "ActivePowerPhaseB";
        public const string VARIABLES_REACTIVE_POWER_PHASE_B = "ReactivePowerPhaseB";
        public const string VARIABLES_APPARENT_POWER_PHASE_B = "ApparentPowerPhaseB";
        public const string VARIABLES_POWER_FACTOR_PHASE_B = "PowerFactorPhaseB";

        /// <summary>
        /// Phase C group, in the same four-name order, which completes the three per-phase power
        /// blocks.
        /// </summary>
        public const string VARIABLES_ACTIVE_POWER_PHASE_C = "ActivePowerPhaseC";
        public const string VARIABLES_REACTIVE_POWER_PHASE_C = "ReactivePowerPhaseC";
        public const string VARIABLES_APPARENT_POWER_PHASE_C = "ApparentPowerPhaseC";
        public const string VARIABLES_POWER_FACTOR_PHASE_C = "PowerFactorPhaseC";

        /// <summary>
        /// Totals have no phase letter. They are the only power names whose string values begin
        /// with "Total", apart from the two harmonic total groups further down.
        /// </summary>
        public const string VARIABLES_TOTAL_ACTIVE_POWER = "TotalActivePower";
        public const string VARIABLES_TOTAL_REACTIVE_POWER = "TotalReactivePower";
        public const string VARIABLES_TOTAL_APPARENT_POWER = "TotalApparentPower";
        public const string VARIABLES_TOTAL_POWER_FACTOR = "TotalPowerFactor";

        /// <summary>
        /// Fundamental and harmonic power names spell the words out in full in their values, for
        /// example "FundamentalActivePowerPhaseA". The constant names use the short forms FUND and
        /// HAR. Any comparison sees only the string value, so a text search for the short form will
        /// not find these strings.
        /// </summary>
        public const string VARIABLES_FUND_ACTIVE_POWER_PHASE_A = "FundamentalActivePowerPhaseA";
        public const string VARIABLES_FUND_ACTIVE_POWER_PHASE_B = "FundamentalActivePowerPhaseB";
        public const string VARIABLES_FUND_ACTIVE_POWER_PHASE_C = "FundamentalActivePowerPhaseC";

        /// <summary>
        /// Fundamental reactive power per phase, following the phase A, B and C order of the active
        /// group above.
        /// </summary>
        public const string VARIABLES_FUND_REACTIVE_POWER_PHASE_A = "FundamentalReactivePowerPhaseA";
        public const string VARIABLES_FUND_REACTIVE_POWER_PHASE_B = "FundamentalReactivePowerPhaseB";
        public const string VARIABLES_FUND_REACTIVE_POWER_PHASE_C = "FundamentalReactivePowerPhaseC";

        /// <summary>
        /// Harmonic active power per phase. The value prefix is "HarmonicActivePower", which does
        /// not overlap the "FundamentalActivePower" prefix of the group above.
        /// </summary>
        public const string VARIABLES_HAR_ACTIVE_POWER_PHASE_A = "HarmonicActivePowerPhaseA";
        public const string VARIABLES_HAR_ACTIVE_POWER_PHASE_B = "HarmonicActivePowerPhaseB";
        public const string VARIABLES_HAR_ACTIVE_POWER_PHASE_C = "HarmonicActivePowerPhaseC";

        /// <summary>
        /// Harmonic reactive power per phase, in the same layout as the harmonic active group.
        /// </summary>
        public const string VARIABLES_HAR_REACTIVE_POWER_PHASE_A = "HarmonicReactivePowerPhaseA";
        public const string VARIABLES_HAR_REACTIVE_POWER_PHASE_B = "HarmonicReactivePowerPhaseB";
        public const string VARIABLES_HAR_REACTIVE_POWER_PHASE_C = "HarmonicReactivePowerPhaseC";

        /// <summary>
        /// Totals of voltage harmonics per phase. Their values start with "TotalVoltHarmonic",
        /// which keeps them distinct from the per-order names such as "VoltAHarmonic1" further
        /// down, where the phase letter comes before the word Harmonic.
        /// </summary>
        public const string VARIABLES_TOTAL_VOLT_HAR_PHASE_A = "TotalVoltHarmonicPhaseA";
        public const string VARIABLES_TOTAL_VOLT_HAR_PHASE_B = "TotalVoltHarmonicPhaseB";
        public const string VARIABLES_TOTAL_VOLT_HAR_PHASE_C = "TotalVoltHarmonicPhaseC";

        /// <summary>
        /// Current counterpart of the group above, using the prefix "TotalCurrHarmonic" and one
        /// entry per phase letter.
        /// </summary>
        public const string VARIABLES_TOTAL_CURR_HAR_PHASE_A = "TotalCurrHarmonicPhaseA";
        public const string VARIABLES_TOTAL_CURR_HAR_PHASE_B = "TotalCurrHarmonicPhaseB";
        public const string VARIABLES_TOTAL_CURR_HAR_PHASE_C = "TotalCurrHarmonicPhaseC";

        /// <summary>
        /// These three are numbered 1, 2 and 3 instead of lettered A, B and C. Code that selects a
        /// phase by appending a letter will not produce these strings.
        /// </summary>
        public const string VARIABLES_DISP_PF1 = "DisplacementPF1";
        public const string VARIABLES_DISP_PF2 = "DisplacementPF2";
        public const string VARIABLES_DISP_PF3 = "DisplacementPF3";

        /// <summary>
        /// Voltage harmonics for phase A run from order 1 to order 30, with exactly 30 names. The
        /// number is appended without zero padding, so "VoltAHarmonic" + 7 gives "VoltAHarmonic7"
        /// and "VoltAHarmonic" + 12 gives "VoltAHarmonic12". A value such as "VoltAHarmonic07"
        /// matches none of these. The six harmonic blocks that follow each hold 30 names, 180 in
        /// total.
        /// </summary>
        public const string VARIABLES_VOLT_A_HARMONIC_1 = "VoltAHarmonic1";
        public const string VARIABLES_VOLT_A_HARMONIC_2 = "VoltAHarmonic2";
        public const string VARIABLES_VOLT_A_HARMONIC_3 = "VoltAHarmonic3";
        public const string VARIABLES_VOLT_A_HARMONIC_4 = "VoltAHarmonic4";
        public const string VARIABLES_VOLT_A_HARMONIC_5 = "VoltAHarmonic5";
        public const string VARIABLES_VOLT_A_HARMONIC_6 = "VoltAHarmonic6";
        public const string VARIABLES_VOLT_A_HARMONIC_7 = "VoltAHarmonic7";
        public const string VARIABLES_VOLT_A_HARMONIC_8 = "VoltAHarmonic8";
        public const string VARIABLES_VOLT_A_HARMONIC_9 = "VoltAHarmonic9";
        public const string VARIABLES_VOLT_A_HARMONIC_10 = "VoltAHarmonic10";
        public const string VARIABLES_VOLT_A_HARMONIC_11 = "VoltAHarmonic11";
        public const string VARIABLES_VOLT_A_HARMONIC_12 = "VoltAHarmonic12";
        public const string VARIABLES_VOLT_A_HARMONIC_13 = "VoltAHarmonic13";
        public const string VARIABLES_VOLT_A_HARMONIC_14 = "VoltAHarmonic14";
        public const string VARIABLES_VOLT_A_HARMONIC_15 = "VoltAHarmonic15";
        public const string VARIABLES_VOLT_A_HARMONIC_16 = "VoltAHarmonic16";
        public const string VARIABLES_VOLT_A_HARMONIC_17 = "VoltAHarmonic17";
        public const string VARIABLES_VOLT_A_HARMONIC_18 = "VoltAHarmonic18";
        public const string VARIABLES_VOLT_A_HARMONIC_19 = "VoltAHarmonic19";
        public const string VARIABLES_VOLT_A_HARMONIC_20 = "VoltAHarmonic20";
        public const string VARIABLES_VOLT_A_HARMONIC_21 = "VoltAHarmonic21";
        public const string VARIABLES_VOLT_A_HARMONIC_22 = "VoltAHarmonic22";
        public const string VARIABLES_VOLT_A_HARMONIC_23 = "VoltAHarmonic23";
        public const string VARIABLES_VOLT_A_HARMONIC_24 = "VoltAHarmonic24";
        public const string VARIABLES_VOLT_A_HARMONIC_25 = "VoltAHarmonic25";
        public const string VARIABLES_VOLT_A_HARMONIC_26 = "VoltAHarmonic26";
        public const string VARIABLES_VOLT_A_HARMONIC_27 = "VoltAHarmonic27";
        public const string VARIABLES_VOLT_A_HARMONIC_28 = "VoltAHarmonic28";
        public const string VARIABLES_VOLT_A_HARMONIC_29 = "VoltAHarmonic29";
        public const string VARIABLES_VOLT_A_HARMONIC_30 = "VoltAHarmonic30";

        /// <summary>
        /// Phase B voltage harmonics 1 to 30. Only the phase letter differs from the phase A block.
        /// </summary>
        public const string VARIABLES_VOLT_B_HARMONIC_1 = "VoltBHarmonic1";
        public const string VARIABLES_VOLT_B_HARMONIC_2 = "VoltBHarmonic2";
        public const string VARIABLES_VOLT_B_HARMONIC_3 = "VoltBHarmonic3";
        public const string VARIABLES_VOLT_B_HARMONIC_4 = "VoltBHarmonic4";
        public const string VARIABLES_VOLT_B_HARMONIC_5 = "VoltBHarmonic5";
        public const string VARIABLES_VOLT_B_HARMONIC_6 = "VoltBHarmonic6";
        public const string VARIABLES_VOLT_B_HARMONIC_7 = "VoltBHarmonic7";
        public const string VARIABLES_VOLT_B_HARMONIC_8 = "VoltBHarmonic8";
        public const string VARIABLES_VOLT_B_HARMONIC_9 = "VoltBHarmonic9";
        public const string VARIABLES_VOLT_B_HARMONIC_10 = "VoltBHarmonic10";
        public const string VARIABLES_VOLT_B_HARMONIC_11 = "VoltBHarmonic11";
        public const string VARIABLES_VOLT_B_HARMONIC_12 = "VoltBHarmonic12";
        public const string VARIABLES_VOLT_B_HARMONIC_13 = "VoltBHarmonic13";
        public const string VARIABLES_VOLT_B_HARMONIC_14 = "VoltBHarmonic14";
        public const string VARIABLES_VOLT_B_HARMONIC_15 = "VoltBHarmonic15";
        public const string VARIABLES_VOLT_B_HARMONIC_16 = "VoltBHarmonic16";
        public const string VARIABLES_VOLT_B_HARMONIC_17 = "VoltBHarmonic17";
        public const string VARIABLES_VOLT_B_HARMONIC_18 = "VoltBHarmonic18";
        public const string VARIABLES_VOLT_B_HARMONIC_19 = "VoltBHarmonic19";
        public const string VARIABLES_VOLT_B_HARMONIC_20 = "VoltBHarmonic20";
        public const string VARIABLES_VOLT_B_HARMONIC_21 = "VoltBHarmonic21";
        public const string VARIABLES_VOLT_B_HARMONIC_22 = "VoltBHarmonic22";
        public const string VARIABLES_VOLT_B_HARMONIC_23 = "VoltBHarmonic23";
        public const string VARIABLES_VOLT_B_HARMONIC_24 = "VoltBHarmonic24";
        public const string VARIABLES_VOLT_B_HARMONIC_25 = "VoltBHarmonic25";
        public const string VARIABLES_VOLT_B_HARMONIC_26 = "VoltBHarmonic26";
        public const string VARIABLES_VOLT_B_HARMONIC_27 = "VoltBHarmonic27";
        public const string VARIABLES_VOLT_B_HARMONIC_28 = "VoltBHarmonic28";
        public const string VARIABLES_VOLT_B_HARMONIC_29 = "VoltBHarmonic29";
        public const string VARIABLES_VOLT_B_HARMONIC_30 = "VoltBHarmonic30";

        /// <summary>
        /// Phase C voltage harmonics 1 to 30, which completes the three voltage blocks.
        /// </summary>
        public const string VARIABLES_VOLT_C_HARMONIC_1 = "VoltCHarmonic1";
        public const string VARIABLES_VOLT_C_HARMONIC_2 = "VoltCHarmonic2";
        public const string VARIABLES_VOLT_C_HARMONIC_3 = "VoltCHarmonic3";
        public const string VARIABLES_VOLT_C_HARMONIC_4 = "VoltCHarmonic4";
        public const string VARIABLES_VOLT_C_HARMONIC_5 = "VoltCHarmonic5";
        public const string VARIABLES_VOLT_C_HARMONIC_6 = "VoltCHarmonic6";
        public const string VARIABLES_VOLT_C_HARMONIC_7 = "VoltCHarmonic7";
        public const string VARIABLES_VOLT_C_HARMONIC_8 = "VoltCHarmonic8";
        public const string VARIABLES_VOLT_C_HARMONIC_9 = "VoltCHarmonic9";
        public const string VARIABLES_VOLT_C_HARMONIC_10 = "VoltCHarmonic10";
        public const string VARIABLES_VOLT_C_HARMONIC_11 = "VoltCHarmonic11";
        public const string VARIABLES_VOLT_C_HARMONIC_12 = "VoltCHarmonic12";
        public const string VARIABLES_VOLT_C_HARMONIC_13 = "VoltCHarmonic13";
        public const string VARIABLES_VOLT_C_HARMONIC_14 = "VoltCHarmonic14";
        public const string VARIABLES_VOLT_C_HARMONIC_15 = "VoltCHarmonic15";
        public const string VARIABLES_VOLT_C_HARMONIC_16 = "VoltCHarmonic16";
        public const string VARIABLES_VOLT_C_HARMONIC_17 = "VoltCHarmonic17";
        public const string VARIABLES_VOLT_C_HARMONIC_18 = "VoltCHarmonic18";
        public const string VARIABLES_VOLT_C_HARMONIC_19 = "VoltCHarmonic19";
        public const string VARIABLES_VOLT_C_HARMONIC_20 = "VoltCHarmonic20";
        public const string VARIABLES_VOLT_C_HARMONIC_21 = "VoltCHarmonic21";
        public const string VARIABLES_VOLT_C_HARMONIC_22 = "VoltCHarmonic22";
        public const string VARIABLES_VOLT_C_HARMONIC_23 = "VoltCHarmonic23";
        public const string VARIABLES_VOLT_C_HARMONIC_24 = "VoltCHarmonic24";
        public const string VARIABLES_VOLT_C_HARMONIC_25 = "VoltCHarmonic25";
        public const string VARIABLES_VOLT_C_HARMONIC_26 = "VoltCHarmonic26";
        public const string VARIABLES_VOLT_C_HARMONIC_27 = "VoltCHarmonic27";
        public const string VARIABLES_VOLT_C_HARMONIC_28 = "VoltCHarmonic28";
        public const string VARIABLES_VOLT_C_HARMONIC_29 = "VoltCHarmonic29";
        public const string VARIABLES_VOLT_C_HARMONIC_30 = "VoltCHarmonic30";

        /// <summary>
        /// Current harmonics use the prefix "Curr" in place of "Volt" and otherwise mirror the
        /// voltage blocks. For example, order 5 on phase A is "CurrAHarmonic5".
        /// </summary>
        public const string VARIABLES_CURR_A_HARMONIC_1 = "CurrAHarmonic1";
        public const string VARIABLES_CURR_A_HARMONIC_2 = "CurrAHarmonic2";
        public const string VARIABLES_CURR_A_HARMONIC_3 = "CurrAHarmonic3";
        public const string VARIABLES_CURR_A_HARMONIC_4 = "CurrAHarmonic4";
        public const string VARIABLES_CURR_A_HARMONIC_5 = "CurrAHarmonic5";
        public const string VARIABLES_CURR_A_HARMONIC_6 = "CurrAHarmonic6";
        public const string VARIABLES_CURR_A_HARMONIC_7 = "CurrAHarmonic7";
        public const string VARIABLES_CURR_A_HARMONIC_8 = "CurrAHarmonic8";
        public const string VARIABLES_CURR_A_HARMONIC_9 = "CurrAHarmonic9";
        public const string VARIABLES_CURR_A_HARMONIC_10 = "CurrAHarmonic10";
        public const string VARIABLES_CURR_A_HARMONIC_11 = "CurrAHarmonic11";
        public const string VARIABLES_CURR_A_HARMONIC_12 = "CurrAHarmonic12";
        public const string VARIABLES_CURR_A_HARMONIC_13 = "CurrAHarmonic13";
        public const string VARIABLES_CURR_A_HARMONIC_14 = "CurrAHarmonic14";
        public const string VARIABLES_CURR_A_HARMONIC_15 = "CurrAHarmonic15";
        public const string VARIABLES_CURR_A_HARMONIC_16 = "CurrAHarmonic16";
        public const string VARIABLES_CURR_A_HARMONIC_17 = "CurrAHarmonic17";
        public const string VARIABLES_CURR_A_HARMONIC_18 = "CurrAHarmonic18";
        public const string VARIABLES_CURR_A_HARMONIC_19 = "CurrAHarmonic19";
        public const string VARIABLES_CURR_A_HARMONIC_20 = "CurrAHarmonic20";
        public const string VARIABLES_CURR_A_HARMONIC_21 = "CurrAHarmonic21";
        public const string VARIABLES_CURR_A_HARMONIC_22 = "CurrAHarmonic22";
        public const string VARIABLES_CURR_A_HARMONIC_23 = "CurrAHarmonic23";
        public const string VARIABLES_CURR_A_HARMONIC_24 = "CurrAHarmonic24";
        public const string VARIABLES_CURR_A_HARMONIC_25 = "CurrAHarmonic25";
        public const string VARIABLES_CURR_A_HARMONIC_26 = "CurrAHarmonic26";
        public const string VARIABLES_CURR_A_HARMONIC_27 = "CurrAHarmonic27";
        public const string VARIABLES_CURR_A_HARMONIC_28 = "CurrAHarmonic28";
        public const string VARIABLES_CURR_A_HARMONIC_29 = "CurrAHarmonic29";
        public const string VARIABLES_CURR_A_HARMONIC_30 = "CurrAHarmonic30";

        /// <summary>
        /// Phase B current harmonics 1 to 30.
        /// </summary>
        public const string VARIABLES_CURR_B_HARMONIC_1 = "CurrBHarmonic1";
        public const string VARIABLES_CURR_B_HARMONIC_2 = "CurrBHarmonic2";
        public const string VARIABLES_CURR_B_HARMONIC_3 = "CurrBHarmonic3";
        public const string VARIABLES_CURR_B_HARMONIC_4 = "CurrBHarmonic4";
        public const string VARIABLES_CURR_B_HARMONIC_5 = "CurrBHarmonic5";
        public const string VARIABLES_CURR_B_HARMONIC_6 = "CurrBHarmonic6";
        public const string VARIABLES_CURR_B_HARMONIC_7 = "CurrBHarmonic7";
        public const string VARIABLES_CURR_B_HARMONIC_8 = "CurrBHarmonic8";
        public const string VARIABLES_CURR_B_HARMONIC_9 = "CurrBHarmonic9";
        public const string VARIABLES_CURR_B_HARMONIC_10 = "CurrBHarmonic10";
        public const string VARIABLES_CURR_B_HARMONIC_11 = "CurrBHarmonic11";
        public const string VARIABLES_CURR_B_HARMONIC_12 = "CurrBHarmonic12";
        public const string VARIABLES_CURR_B_HARMONIC_13 = "CurrBHarmonic13";
        public const string VARIABLES_CURR_B_HARMONIC_14 = "CurrBHarmonic14";
        public const string VARIABLES_CURR_B_HARMONIC_15 = "CurrBHarmonic15";
        public const string VARIABLES_CURR_B_HARMONIC_16 = "CurrBHarmonic16";
        public const string VARIABLES_CURR_B_HARMONIC_17 = "CurrBHarmonic17";
        public const string VARIABLES_CURR_B_HARMONIC_18 = "CurrBHarmonic18";
        public const string VARIABLES_CURR_B_HARMONIC_19 = "CurrBHarmonic19";
        public const string VARIABLES_CURR_B_HARMONIC_20 = "CurrBHarmonic20";
        public const string VARIABLES_CURR_B_HARMONIC_21 = "CurrBHarmonic21";
        public const string VARIABLES_CURR_B_HARMONIC_22 = "CurrBHarmonic22";
        public const string VARIABLES_CURR_B_HARMONIC_23 = "CurrBHarmonic23";
        public const string VARIABLES_CURR_B_HARMONIC_24 = "CurrBHarmonic24";
        public const string VARIABLES_CURR_B_HARMONIC_25 = "CurrBHarmonic25";
        public const string VARIABLES_CURR_B_HARMONIC_26 = "CurrBHarmonic26";
        public const string VARIABLES_CURR_B_HARMONIC_27 = "CurrBHarmonic27";
        public const string VARIABLES_CURR_B_HARMONIC_28 = "CurrBHarmonic28";
        public const string VARIABLES_CURR_B_HARMONIC_29 = "CurrBHarmonic29";
        public const string VARIABLES_CURR_B_HARMONIC_30 = "CurrBHarmonic30";

        /// <summary>
        /// Phase C current harmonics 1 to 30. This is the last of the six 30-entry harmonic blocks.
        /// </summary>
        public const string VARIABLES_CURR_C_HARMONIC_1 = "CurrCHarmonic1";
        public const string VARIABLES_CURR_C_HARMONIC_2 = "CurrCHarmonic2";
        public const string VARIABLES_CURR_C_HARMONIC_3 = "CurrCHarmonic3";
        public const string VARIABLES_CURR_C_HARMONIC_4 = "CurrCHarmonic4";
        public const string VARIABLES_CURR_C_HARMONIC_5 = "CurrCHarmonic5";
        public const string VARIABLES_CURR_C_HARMONIC_6 = "CurrCHarmonic6";
        public const string VARIABLES_CURR_C_HARMONIC_7 = "CurrCHarmonic7";
        public const string VARIABLES_CURR_C_HARMONIC_8 = "CurrCHarmonic8";
        public const string VARIABLES_CURR_C_HARMONIC_9 = "CurrCHarmonic9";
        public const string VARIABLES_CURR_C_HARMONIC_10 = "CurrCHarmonic10";
        public const string VARIABLES_CURR_C_HARMONIC_11 = "CurrCHarmonic11";
        public const string VARIABLES_CURR_C_HARMONIC_12 = "CurrCHarmonic12";
        public const string VARIABLES_CURR_C_HARMONIC_13 = "CurrCHarmonic13";
        public const string VARIABLES_CURR_C_HARMONIC_14 = "CurrCHarmonic14";
        public const string VARIABLES_CURR_C_HARMONIC_15 = "CurrCHarmonic15";
        public const string VARIABLES_CURR_C_HARMONIC_16 = "CurrCHarmonic16";
        public const string VARIABLES_CURR_C_HARMONIC_17 = "CurrCHarmonic17";
        public const string VARIABLES_CURR_C_HARMONIC_18 = "CurrCHarmonic18";
        public const string VARIABLES_CURR_C_HARMONIC_19 = "CurrCHarmonic19";
        public const string VARIABLES_CURR_C_HARMONIC_20 = "CurrCHarmonic20";
        public const string VARIABLES_CURR_C_HARMONIC_21 = "CurrCHarmonic21";
        public const string VARIABLES_CURR_C_HARMONIC_22 = "CurrCHarmonic22";
        public const string VARIABLES_CURR_C_HARMONIC_23 = "CurrCHarmonic23";
        public const string VARIABLES_CURR_C_HARMONIC_24 = "CurrCHarmonic24";
        public const string VARIABLES_CURR_C_HARMONIC_25 = "CurrCHarmonic25";
        public const string VARIABLES_CURR_C_HARMONIC_26 = "CurrCHarmonic26";
        public const string VARIABLES_CURR_C_HARMONIC_27 = "CurrCHarmonic27";
        public const string VARIABLES_CURR_C_HARMONIC_28 = "CurrCHarmonic28";
        public const string VARIABLES_CURR_C_HARMONIC_29 = "CurrCHarmonic29";
        public const string VARIABLES_CURR_C_HARMONIC_30 = "CurrCHarmonic30";

        /// <summary>
        /// The alarm status and rated steps values each come as a pair whose string values end in
        /// "HiByte" and "LowByte". The constant names use HI and LOW. Code reading one half of a
        /// pair needs the matching partner to cover both halves.
        /// </summary>
        public const string VARIABLES_RELAY_ADDRESS = "RelayAddress";
        public const string VARIABLES_ALARM_STATUS_HI = "AlarmStatusHiByte";
        public const string VARIABLES_ALARM_STATUS_LOW = "AlarmStatusLowByte";
        /// <summary>
        /// Rated steps names split into a high and a low half, in the same way as the alarm status
        /// pair above.
        /// </summary>
        public const string VARIABLES_RATED_STEPS_HI = "RatedStepsHiByte";
        public const string VARIABLES_RATED_STEPS_LOW = "RatedStepsLowByte";
        public const string VARIABLES_STEP_OUTPUT_STATUS = "StepOutputStatus";
        /// <summary>
        /// The constant name ends in CKSetting, but the string value is "SwitchPgmCKSetting". This
        /// is different from the plain "CK" and "SwitchProgram" names declared further down.
        /// </summary>
        public const string VARIABLES_CKSetting = "SwitchPgmCKSetting";
        /// <summary>
        /// The value joins "ReconTime" and "TargetPowerFactor" into one name. It is separate from
        /// the individual "ReconnectionTime" and "PowerFactorTarget" names declared later.
        /// </summary>
        public const string VARIABLES_RECON_TIME_TARGET_PF = "ReconTimeTargetPowerFactor";

        /// <summary>
        /// Each of these six names covers two consecutive steps, so together they reach step 12.
        /// The single-step names declared later run to step 16, which means steps 13 to 16 have no
        /// paired name. For example, step 9 falls under "RatedStep9And10".
        /// </summary>
        public const string VARIABLES_RATED_STEP_1_2 = "RatedStep1And2";
        public const string VARIABLES_RATED_STEP_3_4 = "RatedStep3And4";
        public const string VARIABLES_RATED_STEP_5_6 = "RatedStep5And6";
        public const string VARIABLES_RATED_STEP_7_8 = "RatedStep7And8";
        public const string VARIABLES_RATED_STEP_9_10 = "RatedStep9And10";
        public const string VARIABLES_RATED_STEP_11_12 = "RatedStep11And12";

        /// <summary>
        /// A single name with no phase suffix.
        /// </summary>
        public const string VARIABLES_DETECTION_PHASE = "DetectionPhase";

        /// <summary>
        /// Each of these combined names covers two settings, under and over. The constant name
        /// VARIABLES_ALARM_UNDER_OVER_VOLATAGE is spelled as it stands, and every reference must
        /// use that exact identifier. Its string value is "AlarmSettingUnderAndOverVoltage".
        /// </summary>
        public const string VARIABLES_ALARM_UNDER_OVER_CURRENT = "AlarmSettingUnderAndOverCurrent";
        public const string VARIABLES_ALARM_UNDER_OVER_VOLATAGE = "AlarmSettingUnderAndOverVoltage";
        /// <summary>
        /// The value is longer than the constant name and spells out
        /// "FanTemperatureAlarmSettingOverTemperatureLimit".
        /// </summary>
        public const string VARIABLES_FAN_TEMPERATURE_ALARM_OVER_LIMIT = "FanTemperatureAlarmSettingOverTemperatureLimit";
        /// <summary>
        /// The values of this name and the next begin with "Set", while their constant names do
        /// not.
        /// </summary>
        public const string VARIABLES_SLAVE_ADDR_BAUDRATE = "SetSlaveAddressAndBaudRate";
        public const string VARIABLES_PARITY_FAN_SETTING = "SetParityAndFanSetting";
        /// <summary>
        /// Sensitivity and the current THD limit are single names with no pairing.
        /// </summary>
        public const string VARIABLES_SENSITIVITY = "Sensitivity";
        public const string VARIABLES_ALARM_THDI_LIMIT = "AlarmSettingTHDILimit";

        /// <summary>
        /// The linkage value ends in "1And2", which covers two items in one name, like the paired
        /// rated-step names above.
        /// </summary>
        public const string VARIABLES_SIGNAL_CONTACT_ALARM_SETTING = "SignalContactAndAlarmSettings";
        public const string VARIABLES_SIGNAL_CONTACT_ALARM_LINKAGE = "SignalContactAlarmLinkage1And2";

        #endregion
        /// <summary>
        /// RelayModBus XML Contents Helper Class
        /// </summary>
        protected readonly RelayModBusXmlHelper mRelayModBusXmlHelper;

        /// <summary>
        /// The value is 1. Like the other constants here, a change only reaches separately compiled
        /// callers after they are rebuilt.
        /// </summary>
        public const int WRITE_TRY_COUNT = 1;
        /// <summary>
        /// The value is 6. Because it is const, callers that use it in arithmetic have 6 built into
        /// them at compile time.
        /// </summary>
        public const int TCPIP_HEADER_LENGTH = 6;
        /// <summary>
        /// These integers rise in steps of 4, from 0 for FREQUENCY to 88 for PF_tot, giving 23
        /// values with no gaps or repeats. For example, CURR_A = 16 is VOLT_C (12) + 4. Inserting a
        /// new entry partway through would require shifting every later value to keep the spacing.
        /// </summary>
        public const int FREQUENCY = 0;
        public const int VOLT_A = 4;
        public const int VOLT_B = 8;
        public const int VOLT_C = 12;
        public const int CURR_A = 16;
        public const int CURR_B = 20;
        public const int CURR_C = 24;
        /// <summary>
        /// The per-phase quartets are 16 apart. Phase A runs from 28 to 40, phase B starts at 28 +
        /// 16 = 44, phase C starts at 60, and the totals start at 76. Within each quartet the order
        /// is active, reactive, apparent and power factor, the same order as the string names
        /// above.
        /// </summary>
        public const int ACT_A = 28;
        public const int REAC_A = 32;
        public const int APP_A = 36;
        public const int PF_A = 40;
        public const int ACT_B = 44;
        public const int REAC_B = 48;
        public const int APP_B = 52;
        public const int PF_B = 56;
        public const int ACT_C = 60;
        public const int REAC_C = 64;
        public const int APP_C = 68;
        public const int PF_C = 72;
        public const int ACT_tot = 76;
        public const int REAC_tot = 80;
        public const int APP_tot = 84;
        public const int PF_tot = 88;
        /// <summary>
        /// These two values leave the 4-step sequence. After PF_tot = 88 the next value jumps to
        /// 140, and THDI_1 sits 12 above THDV_1.
        /// </summary>
        public const int THDV_1 = 140;
        public const int THDI_1 = 152;

        /// <summary>
        /// This is a .NET custom numeric format string. "0.0" keeps at least one integer digit and
        /// rounds to exactly one decimal, so 49.96 becomes "50.0" and 0.5 becomes "0.5". Unless a
        /// format provider is given, the decimal separator comes from the current culture.
        /// </summary>
        public const string ONE_DECIMAL = "0.0";
        /// <summary>
        /// This format rounds to exactly two decimals, so 0.957 becomes "0.96" and 3 becomes
        /// "3.00".
        /// </summary>
        public const string TWO_DECIMAL = "0.00";

        /// <summary>
        /// "Cos" and "DisplacementPowerFactor" are separate strings from the per-phase
        /// "PowerFactorPhaseA" and "DisplacementPF1" families above, and they carry no phase
        /// suffix.
        /// </summary>
        public const string VARIABLES_COS = "Cos";
        public const string VARIABLES_DISPLACE_POWER_FACTOR = "DisplacementPowerFactor";
        /// <summary>
        /// These are bare "Voltage" and "Current" names with no phase letter. They differ from
        /// "PhaseVoltA" and "PhaseCurrA", so they match neither family.
        /// </summary>
        public const string VARIABLES_VOLTAGE = "Voltage";
        public const string VARIABLES_CURRENT = "Current";
        /// <summary>
        /// These values spell "Volt" and "Current" differently from the per-phase harmonic total
        /// names above, which use "TotalVoltHarmonicPhase" and "TotalCurrHarmonicPhase".
        /// </summary>
        public const string VARIABLES_VOLTAGE_TOTAL_HARMONIC_DISTORTION = "VoltTotalHarmonicDistortion";
        public const string VARIABLES_CURRENT_TOTAL_HARMONIC_DISTORTION = "CurrentTotalHarmonicDistortion";
        /// <summary>
        /// A single name with no phase suffix.
        /// </summary>
        public const string VARIABLES_REQUIRED_POWER = "RequiredPower";
        /// <summary>
        /// "AlarmStatus" is a single name. The split pair above uses the different strings
        /// "AlarmStatusHiByte" and "AlarmStatusLowByte".
        /// </summary>
        public const string VARIABLES_ALARM_STATUS = "AlarmStatus";
        public const string VARIABLES_LED_STATUS = "LedStatus";
        /// <summary>
        /// The values are "VoltageSystem" and "FrequencySystem". The second differs from the plain
        /// "Frequency" name at the top of the class.
        /// </summary>
        public const string VARIABLES_VOLTAGE_SYSTEM = "VoltageSystem";
        public const string VARIABLES_FREQUENCY_SYSTEM = "FrequencySystem";
        /// <summary>
        /// "SystemId" is one of the names listed in the summary at the head of the constants
        /// region.
        /// </summary>
        public const string VARIABLES_SYSTEM_ID = "SystemId";
        public const string VARIABLES_INPUT_CONTROL = "InputControl";
        /// <summary>
        /// The value keeps the capitalised "CT" exactly as written, so a string comparison that
        /// depends on case must match "PrimaryCTRatio" letter for letter.
        /// </summary>
        public const string VARIABLES_PRIMARY_CT_RATIO = "PrimaryCTRatio";
        /// <summary>
        /// "PowerFactorTarget" is a different string from "ReconTimeTargetPowerFactor", even though
        /// both contain the words target and power factor.
        /// </summary>
        public const string VARIABLES_POWER_FACTOR_TARGET = "PowerFactorTarget";
        /// <summary>
        /// The value is the two-letter string "CK". It is shorter than, and different from,
        /// "SwitchPgmCKSetting".
        /// </summary>
        public const string VARIABLES_CK = "CK";
        /// <summary>
        /// "ReconnectionTime" and "SwitchProgram" are single names. Their combined forms appear
        /// above as "ReconTimeTargetPowerFactor" and "SwitchPgmCKSetting".
        /// </summary>
        public const string VARIABLES_RECONNECTION_TIME = "ReconnectionTime";
        public const string VARIABLES_SWITCH_PROGRAM = "SwitchProgram";
        /// <summary>
        /// The single-step names run from 1 to 16 with no padding, so "RatedStep" + 16 gives
        /// "RatedStep16". The paired names above stop at "RatedStep11And12".
        /// </summary>
        public const string VARIABLES_RATED_STEP_1 = "RatedStep1";
        public const string VARIABLES_RATED_STEP_2 = "RatedStep2";
        public const string VARIABLES_RATED_STEP_3 = "RatedStep3";
        public const string VARIABLES_RATED_STEP_4 = "RatedStep4";
        public const string VARIABLES_RATED_STEP_5 = "RatedStep5";
        public const string VARIABLES_RATED_STEP_6 = "RatedStep6";
        public const string VARIABLES_RATED_STEP_7 = "RatedStep7";
        public const string VARIABLES_RATED_STEP_8 = "RatedStep8";
        public const string VARIABLES_RATED_STEP_9 = "RatedStep9";
        public const string VARIABLES_RATED_STEP_10 = "RatedStep10";
        public const string VARIABLES_RATED_STEP_11 = "RatedStep11";
        public const string VARIABLES_RATED_STEP_12 = "RatedStep12";
        public const string VARIABLES_RATED_STEP_13 = "RatedStep13";
        public const string VARIABLES_RATED_STEP_14 = "RatedStep14";
        public const string VARIABLES_RATED_STEP_15 = "RatedStep15";
        public const string VARIABLES_RATED_STEP_16 = "RatedStep16";
        /// <summary>
        /// The voltage and current THD alarm names are a pair that differ only in the words
        /// "Voltage" and "Current".
        /// </summary>
        public const string VARIABLES_VOLTAGE_THD_ALARM = "VoltageThdAlarm";
        public const string VARIABLES_CURRENT_THD_ALARM = "CurrentThdAlarm";
        /// <summary>
        /// The under and over limits for current and voltage are four separate names here. The
        /// combined settings above use the single values "AlarmSettingUnderAndOverCurrent" and
        /// "AlarmSettingUnderAndOverVoltage".
        /// </summary>
        public const string VARIABLES_UNDER_CURRENT = "UnderCurrent";
        public const string VARIABLES_OVER_CURRENT = "OverCurrent";
        public const string VARIABLES_UNDER_VOLTAGE = "UnderVoltage";
        public const string VARIABLES_OVER_VOLTAGE = "OverVoltage";
        /// <summary>
        /// The value spells "Programable" with one m, in both the constant name and the string. A
        /// comparison must use that spelling.
        /// </summary>
        public const string VARIABLES_PROGRAMABLE_ALARM = "ProgramableAlarm";
        public const string VARIABLES_PROGRAMABLE_OUTPUT = "ProgramableOutput";
        /// <summary>
        /// Both names begin with "StepOn" and differ only in "Timer" and "Counter", matching the
        /// time and counter rate-step families that follow.
        /// </summary>
        public const string VARIABLES_STEP_ON_TIMER_SETTING = "StepOnTimerSetting";
        public const string VARIABLES_STEP_ON_COUNTER_SETTING = "StepOnCounterSetting";
        /// <summary>
        /// The ratio rate-step names run from 1 to 16, with the same unpadded numbering as the
        /// rated-step names. For example, step 9 is "RatioRateStep9".
        /// </summary>
        public const string VARIABLES_RATIO_RATE_STEP_1 = "RatioRateStep1";
        public const string VARIABLES_RATIO_RATE_STEP_2 = "RatioRateStep2";
        public const string VARIABLES_RATIO_RATE_STEP_3 = "RatioRateStep3";
        public const string VARIABLES_RATIO_RATE_STEP_4 = "RatioRateStep4";
        public const string VARIABLES_RATIO_RATE_STEP_5 = "RatioRateStep5";
        public const string VARIABLES_RATIO_RATE_STEP_6 = "RatioRateStep6";
        public const string VARIABLES_RATIO_RATE_STEP_7 = "RatioRateStep7";
        public const string VARIABLES_RATIO_RATE_STEP_8 = "RatioRateStep8";
        public const string VARIABLES_RATIO_RATE_STEP_9 = "RatioRateStep9";
        public const string VARIABLES_RATIO_RATE_STEP_10 = "RatioRateStep10";
        public const string VARIABLES_RATIO_RATE_STEP_11 = "RatioRateStep11";
        public const string VARIABLES_RATIO_RATE_STEP_12 = "RatioRateStep12";
        public const string VARIABLES_RATIO_RATE_STEP_13 = "RatioRateStep13";
        public const string VARIABLES_RATIO_RATE_STEP_14 = "RatioRateStep14";
        public const string VARIABLES_RATIO_RATE_STEP_15 = "RatioRateStep15";
        public const string VARIABLES_RATIO_RATE_STEP_16 = "RatioRateStep16";
        /// <summary>
        /// The time rate-step names run from 1 to 16 and follow the same pattern as the ratio
        /// family, with the prefix "TimeRateStep".
        /// </summary>
        public const string VARIABLES_TIME_RATE_STEP_1 = "TimeRateStep1";
        public const string VARIABLES_TIME_RATE_STEP_2 = "TimeRateStep2";
        public const string VARIABLES_TIME_RATE_STEP_3 = "TimeRateStep3";
        public const string VARIABLES_TIME_RATE_STEP_4 = "TimeRateStep4";
        public const string VARIABLES_TIME_RATE_STEP_5 = "TimeRateStep5";
        public const string VARIABLES_TIME_RATE_STEP_6 = "TimeRateStep6";
        public const string VARIABLES_TIME_RATE_STEP_7 = "TimeRateStep7";
        public const string VARIABLES_TIME_RATE_STEP_8 = "TimeRateStep8";
        public const string VARIABLES_TIME_RATE_STEP_9 = "TimeRateStep9";
        public const string VARIABLES_TIME_RATE_STEP_10 = "TimeRateStep10";
        public const string VARIABLES_TIME_RATE_STEP_11 = "TimeRateStep11";
        public const string VARIABLES_TIME_RATE_STEP_12 = "TimeRateStep12";
        public const string VARIABLES_TIME_RATE_STEP_13 = "TimeRateStep13";
        public const string VARIABLES_TIME_RATE_STEP_14 = "TimeRateStep14";
        public const string VARIABLES_TIME_RATE_STEP_15 = "TimeRateStep15";
        public const string VARIABLES_TIME_RATE_STEP_16 = "TimeRateStep16";
        /// <summary>
        /// The counter rate-step names run from 1 to 16 and are the last of the three 16-entry
        /// rate-step families.
        /// </summary>
        public const string VARIABLES_COUNTER_RATE_STEP_1 = "CounterRateStep1";
        public const string VARIABLES_COUNTER_RATE_STEP_2 = "CounterRateStep2";
        public const string VARIABLES_COUNTER_RATE_STEP_3 = "CounterRateStep3";
        public const string VARIABLES_COUNTER_RATE_STEP_4 = "CounterRateStep4";
        public const string VARIABLES_COUNTER_RATE_STEP_5 = "CounterRateStep5";
        public const string VARIABLES_COUNTER_RATE_STEP_6 = "CounterRateStep6";
        public const string VARIABLES_COUNTER_RATE_STEP_7 = "CounterRateStep7";
        public const string VARIABLES_COUNTER_RATE_STEP_8 = "CounterRateStep8";
        public const string VARIABLES_COUNTER_RATE_STEP_9 = "CounterRateStep9";
        public const string VARIABLES_COUNTER_RATE_STEP_10 = "CounterRateStep10";
        public const string VARIABLES_COUNTER_RATE_STEP_11 = "CounterRateStep11";
        public const string VARIABLES_COUNTER_RATE_STEP_12 = "CounterRateStep12";
        public const string VARIABLES_COUNTER_RATE_STEP_13 = "CounterRateStep13";
        public const string VARIABLES_COUNTER_RATE_STEP_14 = "CounterRateStep14";
        public const string VARIABLES_COUNTER_RATE_STEP_15 = "CounterRateStep15";
        public const string VARIABLES_COUNTER_RATE_STEP_16 = "CounterRateStep16";

        /// <summary>
        /// These three names stand alone with no numeric suffix. "RateStepOnOff" is distinct from
        /// every numbered rate-step name above.
        /// </summary>
        public const string VARIABLES_STEP_NO = "StepNo";
        public const string VARIABLES_DIRECTION = "Direction";
        public const string VARIABLES_RATESTEP_ONOFF = "RateStepOnOff";

        /// <summary>
        /// The date and time parts use six separate names from year to second. Code that assembles
        /// a timestamp from them needs all six values.
        /// </summary>
        public const string VARIABLES_YEAR = "Year";
        public const string VARIABLES_MONTH = "Month";
        public const string VARIABLES_DAY = "Day";
        public const string VARIABLES_HOUR = "Hour";
        public const string VARIABLES_MINUTE = "Minute";
        public const string VARIABLES_SECOND = "Second";
        /// <summary>
        /// The values are the generic words "Code" and "Value", without a prefix.
        /// </summary>
        public const string VARIABLES_CODE = "Code";
        public const string VARIABLES_VALUE = "Value";
        /// <summary>
        /// The value is abbreviated to "FuncCode", which is shorter than the constant name.
        /// </summary>
        public const string VARIABLES_FUNCTION_CODE = "FuncCode";
        /// <summary>
        /// "StageHi" and "StageLo" form a high and low pair. They end in "Lo", not "Low", unlike
        /// the alarm and rated-steps pairs above.
        /// </summary>
        public const string VARIABLES_STAGE_HI = "StageHi";
        public const string VARIABLES_STAGE_LO = "StageLo";
        /// <summary>
        /// "DataHi" and "DataLo" are the last high and low pair, with the same "Hi" and "Lo"
        /// endings as the stage pair.
        /// </summary>
        public const string VARIABLES_DATA_HI = "DataHi";
        public const string VARIABLES_DATA_LO = "DataLo";
    }
}
