/*
 * Reads one meter's data over a serial link or Modbus TCP, using a Modbus register map loaded from
 * XML, and turns the parsed values into JSON text. A caller normally detects the model first with
 * RequestAndParseModelCode, which fills ModelCode through ParseModel. Every other reader and
 * WriteRegister use ModelCode to pick their message list from the map held by
 * mRelayModBusXmlHelper; the max/min readers instead set a fixed code when none is known. Each
 * reader sends its messages in order and parses each reply into the shared Variables dictionary,
 * then records the outcome in ComunicationStatus, LastDeviceReadTime and
 * LastExceptionMessageTrace. The JSON builders look values up in Variables by the key constants,
 * then scale, format and serialize them, so they show whatever the latest reads left behind. TCP
 * requests reuse the serial message bytes behind a six-byte header, and replies are stripped of
 * that header so both links share one parse layout.
 */
using FenneLix.Common.Communication;
using FenneLix.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace FenneLix.Common.Framework
{
    public abstract class MeterBase
    {
        #region Public Const Variables

        /// <summary>
        /// Firmware version strings in the same eight-digit form that ParseModel puts in VersonNum.
        /// </summary>
        public const string DPM680_VER303 = "00030003";
        /// <summary>
        /// These are plain strings rather than numbers. Any match against VersonNum is therefore an
        /// exact comparison of all eight characters, leading zeros included. ParseModel fills
        /// VersonNum with one char per reply byte, so a byte outside the digit range can never
        /// match any of these values.
        /// </summary>
        public const string DPM680_VER401 = "00040001";
        public const string DPM680_VER402 = "00040002";

        //Public variables name.
        public const string VARIABLES_REAL_ENERGY_PLUS = "RealEnergyPlus";
        /// <summary>
        /// GetJsonObjStatusString reads this key together with bit 3 of the EnergyFullFlag value.
        /// Lookups use this exact text, so it must equal the name under which the register map's
        /// parse writes into Variables. Renaming the text on one side only leaves the JSON field at
        /// its default.
        /// </summary>
        public const string VARIABLES_REAL_ENERGY_MINUS = "RealEnergyMinus";
        /// <summary>
        /// Apparent energy is the only energy value that is scaled by 0.001 and converted through
        /// decimal. The four real and reactive energy keys around it are shown unscaled, converted
        /// through double, and may get a rollover offset.
        /// </summary>
        public const string VARIABLES_APPARENT_ENERGY = "ApparentEnergy";
        public const string VARIABLES_REACTIVE_ENERGY_PLUS = "ReactiveEnergyPlus";
        public const string VARIABLES_REACTIVE_ENERGY_MINUS = "ReactiveEnergyMinus";
        /// <summary>
        /// The three total power keys pass through ByteDataHelper.CheckSign and then default
        /// formatting. Their number of decimal places therefore follows the value rather than a
        /// fixed pattern.
        /// </summary>
        public const string VARIABLES_TOTAL_REAL_POWER = "TotalRealPower";
        /// <summary>
        /// The key text says "App" while the constant name says APPARENT. Only the text reaches
        /// Variables, so the register map has to use "TotalAppPower". The status JSON prints it as
        /// a whole number with no sign handling.
        /// </summary>
        public const string VARIABLES_TOTAL_APPARENT_POWER = "TotalAppPower";
        public const string VARIABLES_TOTAL_REACTIVE_POWER = "TotalReactivePower";
        public const string VARIABLES_TOTAL_POWER_FACTOR = "TotalPowerFactor";
        public const string VARIABLES_SIGN_TOTAL_POWER_FACTOR = "SignTotalPowerFactor";
        public const string VARIABLES_FREQUENCY = "Frequency";
        /// <summary>
        /// The phase and neutral currents are stored in thousandths. A raw 15250 appears as
        /// "15.250" in the status JSON under an en-US culture.
        /// </summary>
        public const string VARIABLES_CURRENT_L1 = "CurrentL1";
        public const string VARIABLES_CURRENT_L2 = "CurrentL2";
        public const string VARIABLES_CURRENT_L3 = "CurrentL3";
        public const string VARIABLES_CURRENT_LN = "CurrentLn";
        /// <summary>
        /// The line-to-line voltages V12, V23 and V31 and the phase voltages V1..V3 below all use
        /// the same tenths scale in the status JSON.
        /// </summary>
        public const string VARIABLES_VOLTAGE_V12 = "VoltageV12";
        public const string VARIABLES_VOLTAGE_V23 = "VoltageV23";
        public const string VARIABLES_VOLTAGE_V31 = "VoltageV31";
        public const string VARIABLES_VOLTAGE_V1 = "VoltageV1";
        public const string VARIABLES_VOLTAGE_V2 = "VoltageV2";
        public const string VARIABLES_VOLTAGE_V3 = "VoltageV3";
        /// <summary>
        /// Per-phase real, apparent and reactive power keys. Real and reactive go through CheckSign
        /// with default formatting, while apparent is formatted as a whole number (N0) through
        /// decimal with no sign handling.
        /// </summary>
        public const string VARIABLES_REAL_POWER_L1 = "RealPowerL1";
        public const string VARIABLES_REAL_POWER_L2 = "RealPowerL2";
        public const string VARIABLES_REAL_POWER_L3 = "RealPowerL3";
        public const string VARIABLES_APPARENT_L1 = "AppPowerL1";
        public const string VARIABLES_APPARENT_L2 = "AppPowerL2";
        public const string VARIABLES_APPARENT_L3 = "AppPowerL3";
        public const string VARIABLES_REACTIVE_POWER_L1 = "ReactivePowerL1";
        public const string VARIABLES_REACTIVE_POWER_L2 = "ReactivePowerL2";
        public const string VARIABLES_REACTIVE_POWER_L3 = "ReactivePowerL3";
        /// <summary>
        /// The current THD trio and the voltage THD trio below share one formatting rule in the
        /// status JSON. A change to one of the six blocks there should be mirrored in the other
        /// five.
        /// </summary>
        public const string VARIABLES_CURRENT_THD_L1 = "CurrentTHDL1";
        public const string VARIABLES_CURRENT_THD_L2 = "CurrentTHDL2";
        public const string VARIABLES_CURRENT_THD_L3 = "CurrentTHDL3";
        public const string VARIABLES_VOLTAGE_THD_L1 = "VoltageTHDL1";
        public const string VARIABLES_VOLTAGE_THD_L2 = "VoltageTHDL2";
        public const string VARIABLES_VOLTAGE_THD_L3 = "VoltageTHDL3";
        /// <summary>
        /// Bits 0, 1, 3 and 4 of this value act as rollover markers for the four real and reactive
        /// energy keys. The value is converted with Convert.ToByte, so the parse must store
        /// something in 0..255 or building the status JSON throws.
        /// </summary>
        public const string VARIABLES_ENERGY_FULL_FLAG = "EnergyFullFlag";
        /// <summary>
        /// Current demand keys A, B and C are thousandths, like the phase currents. The three power
        /// demand keys after them are handled differently: real and reactive go through CheckSign
        /// with two decimals, and apparent is converted to a whole Int32.
        /// </summary>
        public const string VARIABLES_CURRENT_DEMAND_A = "CurrentDemandA";
        public const string VARIABLES_CURRENT_DEMAND_B = "CurrentDemandB";
        public const string VARIABLES_CURRENT_DEMAND_C = "CurrentDemandC";
        public const string VARIABLES_REAL_POWER_DEMAND = "RealPowerDemand";
        public const string VARIABLES_REACTIVE_POWER_DEMAND = "ReactivePowerDemand";
        public const string VARIABLES_APPARENT_POWER_DEMAND = "AppPowerDemand";
        /// <summary>
        /// Sequence currents are scaled by 0.001 and sequence voltages by 0.1 in the status JSON.
        /// The zero-sequence pair uses the same two scales.
        /// </summary>
        public const string VARIABLES_SEQ_CURRENT_PLUS = "SeqCurrentPlus";
        public const string VARIABLES_SEQ_CURRENT_MINUS = "SeqCurrentMinus";
        public const string VARIABLES_ZERO_SEQ_CURRENT = "ZeroSeqCurrent";
        public const string VARIABLES_SEQ_PHASE_VOLTAGE_PLUS = "SeqPhaseVoltPlus";
        public const string VARIABLES_SEQ_PHASE_VOLTAGE_MINUS = "SeqPhaseVoltMinus";
        public const string VARIABLES_ZERO_SEQ_PHASE_VOLTAGE = "ZeroSeqPhaseVolt";
        /// <summary>
        /// The max/min demand keys are filled when the max/min record's messages are parsed. Max
        /// and min apparent demand are converted with Convert.ToUInt32, while the real and reactive
        /// ones go through CheckSign with two decimals.
        /// </summary>
        public const string VARIABLES_MAX_REAL_POWER_DEMAND = "MaxRealPowerDemand";
        public const string VARIABLES_MAX_REACTIVE_POWER_DEMAND = "MaxReactivePowerDemand";
        public const string VARIABLES_MAX_APPARENT_POWER_DEMAND = "MaxAppPowerDemand";
        public const string VARIABLES_MIN_REAL_POWER_DEMAND = "MinRealPowerDemand";
        public const string VARIABLES_MIN_REACTIVE_POWER_DEMAND = "MinReactivePowerDemand";
        public const string VARIABLES_MIN_APPARENT_POWER_DEMAND = "MinAppPowerDemand";
        /// <summary>
        /// The max/min total power keys pair with the live totals above and share their formatting.
        /// Real and reactive go through CheckSign, and apparent is printed as N0 through decimal.
        /// </summary>
        public const string VARIABLES_MAX_TOTAL_REAL_POWER = "MaxTotalRealPower";
        public const string VARIABLES_MAX_TOTAL_REACTIVE_POWER = "MaxTotalReactivePower";
        public const string VARIABLES_MAX_TOTAL_APPARENT_POWER = "MaxTotalApparentPower";
        public const string VARIABLES_MIN_TOTAL_REAL_POWER = "MinTotalRealPower";
        public const string VARIABLES_MIN_TOTAL_REACTIVE_POWER = "MinTotalReactivePower";
        public const string VARIABLES_MIN_TOTAL_APPARENT_POWER = "MinTotalApparentPower";

        #region Import/Export Data

        /// <summary>
        /// Per-phase import/export energy keys. GetJsonDeviceThreeValuesString accepts any three
        /// key texts, so a caller can pass three of these, each with its own divisor, once the
        /// import/export read has filled them.
        /// </summary>
        public const string VARIABLES_REAL_ENERGY_A_IMPORT = "RealEnergyAImport";
        public const string VARIABLES_REAL_ENERGY_B_IMPORT = "RealEnergyBImport";
        public const string VARIABLES_REAL_ENERGY_C_IMPORT = "RealEnergyCImport";
        public const string VARIABLES_REAL_ENERGY_A_EXPORT = "RealEnergyAExport";
        public const string VARIABLES_REAL_ENERGY_B_EXPORT = "RealEnergyBExport";
        public const string VARIABLES_REAL_ENERGY_C_EXPORT = "RealEnergyCExport";
        public const string VARIABLES_REACTIVE_ENERGY_A_IMPORT = "ReactiveEnergyAImport";
        public const string VARIABLES_REACTIVE_ENERGY_B_IMPORT = "ReactiveEnergyBImport";
        public const string VARIABLES_REACTIVE_ENERGY_C_IMPORT = "ReactiveEnergyCImport";
        public const string VARIABLES_REACTIVE_ENERGY_A_EXPORT = "ReactiveEnergyAExport";
        public const string VARIABLES_REACTIVE_ENERGY_B_EXPORT = "ReactiveEnergyBExport";
        public const string VARIABLES_REACTIVE_ENERGY_C_EXPORT = "ReactiveEnergyCExport";
        public const string VARIABLES_APPARENT_ENERGY_A = "ApparentEnergyA";
        public const string VARIABLES_APPARENT_ENERGY_B = "ApparentEnergyB";
        public const string VARIABLES_APPARENT_ENERGY_C = "ApparentEnergyC";

        #endregion Import/Export Data

        //Variables
        public const string VARIABLES_METER_ADDRESS = "MeterAddress";

        //Configuration Data
        public const string VARIABLES_CONFIG_PT_PRIMARY = "PT Primary";
        /// <summary>
        /// Configuration keys contain spaces, unlike the measurement keys. GetJsonObjConfigString
        /// copies them as raw text with no scaling. WriteRegister finds its messages by
        /// WriteMessageTypes member names, not by these texts.
        /// </summary>
        public const string VARIABLES_CONFIG_PT_SECONDARY = "PT Secondary";
        public const string VARIABLES_CONFIG_CT_RATIO_PRIMARY = "CT Ratio Primary";
        public const string VARIABLES_CONFIG_CT_RATIO_SECONDARY = "CT Ratio Secondary";
        public const string VARIABLES_CONFIG_POWER_DEMAND_INTERVAL = "Power Demand Interval";
        public const string VARIABLES_CONFIG_POWER_DEMAND_SUB_INTERVAL = "Power Demand Sub Interval";
        public const string VARIABLES_CONFIG_CURRENT_DEMAND_INTERVAL = "Current Demand Interval";
        public const string VARIABLES_CONFIG_CURRENT_DEMAND_SUB_INTERVAL = "Current Demand Sub Interval";
        public const string VARIABLES_CONFIG_SYSTEM_SCROLL = "System Scroll";
        public const string VARIABLES_CONFIG_NEUTRAL_SET = "Neutral Set";
        /// <summary>
        /// Minutes, Hours and Days are separate keys, each read and reported on its own with no
        /// combining into one time value.
        /// </summary>
        public const string VARIABLES_CONFIG_MINUTES = "Minutes";
        public const string VARIABLES_CONFIG_HOURS = "Hours";
        public const string VARIABLES_CONFIG_DAYS = "Days";
        public const string VARIABLES_CONFIG_MAX_DEMAND_CLEAR = "Max Demand Clear";

        //Current Harmonic variables Name
        public const string VARIABLES_FUNDAMENTAL_A = "FundamentalA";
        /// <summary>
        /// The fundamental value for each phase heads its block in the current harmonic JSON, which
        /// copies it as raw text like the orders that follow.
        /// </summary>
        public const string VARIABLES_FUNDAMENTAL_B = "FundamentalB";
        public const string VARIABLES_FUNDAMENTAL_C = "FundamentalC";

        //Voltage Harmonic variables Name
        public const string VARIABLES_FUNDAMENTAL_AN = "FundamentalAN";
        /// <summary>
        /// Voltage fundamentals use the AN, BN and CN suffixes, so their key text is distinct from
        /// the current keys FundamentalA..C.
        /// </summary>
        public const string VARIABLES_FUNDAMENTAL_BN = "FundamentalBN";
        public const string VARIABLES_FUNDAMENTAL_CN = "FundamentalCN";

        //Current Harmonic variables Name
        public const string VARIABLES_CURRENT_2A = "2ndA";
        /// <summary>
        /// Harmonic orders 2..32 for phase A. The text uses English ordinal suffixes (2nd, 3rd,
        /// 21st, 22nd, 23rd), so a key built from a number must follow the same spelling or the
        /// exact lookup in the JSON builder misses it.
        /// </summary>
        public const string VARIABLES_CURRENT_3A = "3rdA";
        public const string VARIABLES_CURRENT_4A = "4thA";
        public const string VARIABLES_CURRENT_5A = "5thA";
        public const string VARIABLES_CURRENT_6A = "6thA";
        public const string VARIABLES_CURRENT_7A = "7thA";
        public const string VARIABLES_CURRENT_8A = "8thA";
        public const string VARIABLES_CURRENT_9A = "9thA";
        public const string VARIABLES_CURRENT_10A = "10thA";
        public const string VARIABLES_CURRENT_11A = "11thA";
        public const string VARIABLES_CURRENT_12A = "12thA";
        public const string VARIABLES_CURRENT_13A = "13thA";
        public const string VARIABLES_CURRENT_14A = "14thA";
        public const string VARIABLES_CURRENT_15A = "15thA";
        public const string VARIABLES_CURRENT_16A = "16thA";
        public const string VARIABLES_CURRENT_17A = "17thA";
        public const string VARIABLES_CURRENT_18A = "18thA";
        public const string VARIABLES_CURRENT_19A = "19thA";
        public const string VARIABLES_CURRENT_20A = "20thA";
        public const string VARIABLES_CURRENT_21A = "21stA";
        public const string VARIABLES_CURRENT_22A = "22ndA";
        public const string VARIABLES_CURRENT_23A = "23rdA";
        public const string VARIABLES_CURRENT_24A = "24thA";
        public const string VARIABLES_CURRENT_25A = "25thA";
        public const string VARIABLES_CURRENT_26A = "26thA";
        public const string VARIABLES_CURRENT_27A = "27thA";
        public const string VARIABLES_CURRENT_28A = "28thA";
        public const string VARIABLES_CURRENT_29A = "29thA";
        public const string VARIABLES_CURRENT_30A = "30thA";
        public const string VARIABLES_CURRENT_31A = "31stA";
        public const string VARIABLES_CURRENT_32A = "32ndA";
        /// <summary>
        /// Phase B repeats the same 31 orders with a B suffix.
        /// </summary>
        public const string VARIABLES_CURRENT_2B = "2ndB";
        public const string VARIABLES_CURRENT_3B = "3rdB";
        public const string VARIABLES_CURRENT_4B = "4thB";
        public const string VARIABLES_CURRENT_5B = "5thB";
        public const string VARIABLES_CURRENT_6B = "6thB";
        public const string VARIABLES_CURRENT_7B = "7thB";
        public const string VARIABLES_CURRENT_8B = "8thB";
        public const string VARIABLES_CURRENT_9B = "9thB";
        public const string VARIABLES_CURRENT_10B = "10thB";
        public const string VARIABLES_CURRENT_11B = "11thB";
        public const string VARIABLES_CURRENT_12B = "12thB";
        public const string VARIABLES_CURRENT_13B = "13thB";
        public const string VARIABLES_CURRENT_14B = "14thB";
        public const string VARIABLES_CURRENT_15B = "15thB";
        public const string VARIABLES_CURRENT_16B = "16thB";
        public const string VARIABLES_CURRENT_17B = "17thB";
        public const string VARIABLES_CURRENT_18B = "18thB";
        public const string VARIABLES_CURRENT_19B = "19thB";
        public const string VARIABLES_CURRENT_20B = "20thB";
        public const string VARIABLES_CURRENT_21B = "21stB";
        public const string VARIABLES_CURRENT_22B = "22ndB";
        public const string VARIABLES_CURRENT_23B = "23rdB";
        public const string VARIABLES_CURRENT_24B = "24thB";
        public const string VARIABLES_CURRENT_25B = "25thB";
        public const string VARIABLES_CURRENT_26B = "26thB";
        public const string VARIABLES_CURRENT_27B = "27thB";
        public const string VARIABLES_CURRENT_28B = "28thB";
        public const string VARIABLES_CURRENT_29B = "29thB";
        public const string VARIABLES_CURRENT_30B = "30thB";
        public const string VARIABLES_CURRENT_31B = "31stB";
        public const string VARIABLES_CURRENT_32B = "32ndB";
        /// <summary>
        /// Phase C set. With A and B this gives 93 current harmonic keys, plus the three
        /// fundamentals.
        /// </summary>
        public const string VARIABLES_CURRENT_2C = "2ndC";
        public const string VARIABLES_CURRENT_3C = "3rdC";
        public const string VARIABLES_CURRENT_4C = "4thC";
        public const string VARIABLES_CURRENT_5C = "5thC";
        public const string VARIABLES_CURRENT_6C = "6thC";
        public const string VARIABLES_CURRENT_7C = "7thC";
        public const string VARIABLES_CURRENT_8C = "8thC";
        public const string VARIABLES_CURRENT_9C = "9thC";
        public const string VARIABLES_CURRENT_10C = "10thC";
        public const string VARIABLES_CURRENT_11C = "11thC";
        public const string VARIABLES_CURRENT_12C = "12thC";
        public const string VARIABLES_CURRENT_13C = "13thC";
        public const string VARIABLES_CURRENT_14C = "14thC";
        public const string VARIABLES_CURRENT_15C = "15thC";
        public const string VARIABLES_CURRENT_16C = "16thC";
        public const string VARIABLES_CURRENT_17C = "17thC";
        public const string VARIABLES_CURRENT_18C = "18thC";
        public const string VARIABLES_CURRENT_19C = "19thC";
        public const string VARIABLES_CURRENT_20C = "20thC";
        public const string VARIABLES_CURRENT_21C = "21stC";
        public const string VARIABLES_CURRENT_22C = "22ndC";
        public const string VARIABLES_CURRENT_23C = "23rdC";
        public const string VARIABLES_CURRENT_24C = "24thC";
        public const string VARIABLES_CURRENT_25C = "25thC";
        public const string VARIABLES_CURRENT_26C = "26thC";
        public const string VARIABLES_CURRENT_27C = "27thC";
        public const string VARIABLES_CURRENT_28C = "28thC";
        public const string VARIABLES_CURRENT_29C = "29thC";
        public const string VARIABLES_CURRENT_30C = "30thC";
        public const string VARIABLES_CURRENT_31C = "31stC";
        public const string VARIABLES_CURRENT_32C = "32ndC";

        //Voltage Harmonic variables Name
        public const string VARIABLES_VOLTAGE_2A = "2ndAN";
        /// <summary>
        /// Voltage harmonic constants are named like VOLTAGE_2A without an N, but their key text
        /// ends in AN, BN or CN. The text is what reaches Variables and what the voltage harmonic
        /// JSON looks up.
        /// </summary>
        public const string VARIABLES_VOLTAGE_3A = "3rdAN";
        public const string VARIABLES_VOLTAGE_4A = "4thAN";
        public const string VARIABLES_VOLTAGE_5A = "5thAN";
        public const string VARIABLES_VOLTAGE_6A = "6thAN";
        public const string VARIABLES_VOLTAGE_7A = "7thAN";
        public const string VARIABLES_VOLTAGE_8A = "8thAN";
        public const string VARIABLES_VOLTAGE_9A = "9thAN";
        public const string VARIABLES_VOLTAGE_10A = "10thAN";
        public const string VARIABLES_VOLTAGE_11A = "11thAN";
        public const string VARIABLES_VOLTAGE_12A = "12thAN";
        public const string VARIABLES_VOLTAGE_13A = "13thAN";
        public const string VARIABLES_VOLTAGE_14A = "14thAN";
        public const string VARIABLES_VOLTAGE_15A = "15thAN";
        public const string VARIABLES_VOLTAGE_16A = "16thAN";
        public const string VARIABLES_VOLTAGE_17A = "17thAN";
        public const string VARIABLES_VOLTAGE_18A = "18thAN";
        public const string VARIABLES_VOLTAGE_19A = "19thAN";
        public const string VARIABLES_VOLTAGE_20A = "20thAN";
        public const string VARIABLES_VOLTAGE_21A = "21stAN";
        public const string VARIABLES_VOLTAGE_22A = "22ndAN";
        public const string VARIABLES_VOLTAGE_23A = "23rdAN";
        public const string VARIABLES_VOLTAGE_24A = "24thAN";
        public const string VARIABLES_VOLTAGE_25A = "25thAN";
        public const string VARIABLES_VOLTAGE_26A = "26thAN";
        public const string VARIABLES_VOLTAGE_27A = "27thAN";
        public const string VARIABLES_VOLTAGE_28A = "28thAN";
        public const string VARIABLES_VOLTAGE_29A = "29thAN";
        public const string VARIABLES_VOLTAGE_30A = "30thAN";
        public const string VARIABLES_VOLTAGE_31A = "31stAN";
        public const string VARIABLES_VOLTAGE_32A = "32ndAN";
        public const string VARIABLES_VOLTAGE_2B = "2ndBN";
        public const string VARIABLES_VOLTAGE_3B = "3rdBN";
        public const string VARIABLES_VOLTAGE_4B = "4thBN";
        public const string VARIABLES_VOLTAGE_5B = "5thBN";
        public const string VARIABLES_VOLTAGE_6B = "6thBN";
        public const string VARIABLES_VOLTAGE_7B = "7thBN";
        public const string VARIABLES_VOLTAGE_8B = "8thBN";
        public const string VARIABLES_VOLTAGE_9B = "9thBN";
        public const string VARIABLES_VOLTAGE_10B = "10thBN";
        public const string VARIABLES_VOLTAGE_11B = "11thBN";
        public const string VARIABLES_VOLTAGE_12B = "12thBN";
        public const string VARIABLES_VOLTAGE_13B = "13thBN";
        public const string VARIABLES_VOLTAGE_14B = "14thBN";
        public const string VARIABLES_VOLTAGE_15B = "15thBN";
        public const string VARIABLES_VOLTAGE_16B = "16thBN";
        public const string VARIABLES_VOLTAGE_17B = "17thBN";
        public const string VARIABLES_VOLTAGE_18B = "18thBN";
        public const string VARIABLES_VOLTAGE_19B = "19thBN";
        public const string VARIABLES_VOLTAGE_20B = "20thBN";
        public const string VARIABLES_VOLTAGE_21B = "21stBN";
        public const string VARIABLES_VOLTAGE_22B = "22ndBN";
        public const string VARIABLES_VOLTAGE_23B = "23rdBN";
        public const string VARIABLES_VOLTAGE_24B = "24thBN";
        public const string VARIABLES_VOLTAGE_25B = "25thBN";
        public const string VARIABLES_VOLTAGE_26B = "26thBN";
        public const string VARIABLES_VOLTAGE_27B = "27thBN";
        public const string VARIABLES_VOLTAGE_28B = "28thBN";
        public const string VARIABLES_VOLTAGE_29B = "29thBN";
        public const string VARIABLES_VOLTAGE_30B = "30thBN";
        public const string VARIABLES_VOLTAGE_31B = "31stBN";
        public const string VARIABLES_VOLTAGE_32B = "32ndBN";
        public const string VARIABLES_VOLTAGE_2C = "2ndCN";
        public const string VARIABLES_VOLTAGE_3C = "3rdCN";
        public const string VARIABLES_VOLTAGE_4C = "4thCN";
        public const string VARIABLES_VOLTAGE_5C = "5thCN";
        public const string VARIABLES_VOLTAGE_6C = "6thCN";
        public const string VARIABLES_VOLTAGE_7C = "7thCN";
        public const string VARIABLES_VOLTAGE_8C = "8thCN";
        public const string VARIABLES_VOLTAGE_9C = "9thCN";
        public const string VARIABLES_VOLTAGE_10C = "10thCN";
        public const string VARIABLES_VOLTAGE_11C = "11thCN";
        public const string VARIABLES_VOLTAGE_12C = "12thCN";
        public const string VARIABLES_VOLTAGE_13C = "13thCN";
        public const string VARIABLES_VOLTAGE_14C = "14thCN";
        public const string VARIABLES_VOLTAGE_15C = "15thCN";
        public const string VARIABLES_VOLTAGE_16C = "16thCN";
        public const string VARIABLES_VOLTAGE_17C = "17thCN";
        public const string VARIABLES_VOLTAGE_18C = "18thCN";
        public const string VARIABLES_VOLTAGE_19C = "19thCN";
        public const string VARIABLES_VOLTAGE_20C = "20thCN";
        public const string VARIABLES_VOLTAGE_21C = "21stCN";
        public const string VARIABLES_VOLTAGE_22C = "22ndCN";
        public const string VARIABLES_VOLTAGE_23C = "23rdCN";
        public const string VARIABLES_VOLTAGE_24C = "24thCN";
        public const string VARIABLES_VOLTAGE_25C = "25thCN";
        public const string VARIABLES_VOLTAGE_26C = "26thCN";
        public const string VARIABLES_VOLTAGE_27C = "27thCN";
        public const string VARIABLES_VOLTAGE_28C = "28thCN";
        public const string VARIABLES_VOLTAGE_29C = "29thCN";
        public const string VARIABLES_VOLTAGE_30C = "30thCN";
        public const string VARIABLES_VOLTAGE_31C = "31stCN";
        public const string VARIABLES_VOLTAGE_32C = "32ndCN";

        /// <summary>
        /// Each max/min voltage value has three companion keys for its time stamp. The status JSON
        /// reads only the value key, scaled by 0.1. The YearMonth, DayHour and MinSec keys stay in
        /// Variables for code that reads them by name, for example as the three keys of
        /// GetJsonDeviceThreeValuesString.
        /// </summary>
        public const string VARIABLES_MAX_VOLTAGE_V12 = "MaxVoltageL12";
        /// <summary>
        /// The constant names say V12 while the key text says L12, and the same holds for every
        /// group below. Only the text matters for lookups.
        /// </summary>
        public const string VARIABLES_MAX_VOLTAGE_V12_YEAR_MONTH = "MaxVoltageL12YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V12_DAY_HOUR = "MaxVoltageL12DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V12_MIN_SEC = "MaxVoltageL12MinSec";

        public const string VARIABLES_MAX_VOLTAGE_V23 = "MaxVoltageL23";
        public const string VARIABLES_MAX_VOLTAGE_V23_YEAR_MONTH = "MaxVoltageL23YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V23_DAY_HOUR = "MaxVoltageL23DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V23_MIN_SEC = "MaxVoltageL23MinSec";

        public const string VARIABLES_MAX_VOLTAGE_V31 = "MaxVoltageL31";
        public const string VARIABLES_MAX_VOLTAGE_V31_YEAR_MONTH = "MaxVoltageL31YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V31_DAY_HOUR = "MaxVoltageL31DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V31_MIN_SEC = "MaxVoltageL31MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V12 = "MinVoltageL12";
        public const string VARIABLES_MIN_VOLTAGE_V12_YEAR_MONTH = "MinVoltageL12YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V12_DAY_HOUR = "MinVoltageL12DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V12_MIN_SEC = "MinVoltageL12MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V23 = "MinVoltageL23";
        public const string VARIABLES_MIN_VOLTAGE_V23_YEAR_MONTH = "MinVoltageL23YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V23_DAY_HOUR = "MinVoltageL23DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V23_MIN_SEC = "MinVoltageL23MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V31 = "MinVoltageL31";
        public const string VARIABLES_MIN_VOLTAGE_V31_YEAR_MONTH = "MinVoltageL31YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V31_DAY_HOUR = "MinVoltageL31DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V31_MIN_SEC = "MinVoltageL31MinSec";

        public const string VARIABLES_MAX_VOLTAGE_V1 = "MaxVoltageL1";
        public const string VARIABLES_MAX_VOLTAGE_V1_YEAR_MONTH = "MaxVoltageL1YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V1_DAY_HOUR = "MaxVoltageL1DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V1_MIN_SEC = "MaxVoltageL1MinSec";

        public const string VARIABLES_MAX_VOLTAGE_V2 = "MaxVoltageL2";
        public const string VARIABLES_MAX_VOLTAGE_V2_YEAR_MONTH = "MaxVoltageL2YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V2_DAY_HOUR = "MaxVoltageL2DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V2_MIN_SEC = "MaxVoltageL2MinSec";

        public const string VARIABLES_MAX_VOLTAGE_V3 = "MaxVoltageL3";
        public const string VARIABLES_MAX_VOLTAGE_V3_YEAR_MONTH = "MaxVoltageL3YearMonth";
        public const string VARIABLES_MAX_VOLTAGE_V3_DAY_HOUR = "MaxVoltageL3DayHour";
        public const string VARIABLES_MAX_VOLTAGE_V3_MIN_SEC = "MaxVoltageL3MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V1 = "MinVoltageL1";
        public const string VARIABLES_MIN_VOLTAGE_V1_YEAR_MONTH = "MinVoltageL1YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V1_DAY_HOUR = "MinVoltageL1DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V1_MIN_SEC = "MinVoltageL1MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V2 = "MinVoltageL2";
        public const string VARIABLES_MIN_VOLTAGE_V2_YEAR_MONTH = "MinVoltageL2YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V2_DAY_HOUR = "MinVoltageL2DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V2_MIN_SEC = "MinVoltageL2MinSec";

        public const string VARIABLES_MIN_VOLTAGE_V3 = "MinVoltageL3";
        public const string VARIABLES_MIN_VOLTAGE_V3_YEAR_MONTH = "MinVoltageL3YearMonth";
        public const string VARIABLES_MIN_VOLTAGE_V3_DAY_HOUR = "MinVoltageL3DayHour";
        public const string VARIABLES_MIN_VOLTAGE_V3_MIN_SEC = "MinVoltageL3MinSec";

        /// <summary>
        /// Max/min current values are thousandths, like the live currents, and their time keys
        /// follow the same three-part pattern as the voltages.
        /// </summary>
        public const string VARIABLES_MAX_CURRENT_L1 = "MaxCurrentL1";
        public const string VARIABLES_MAX_CURRENT_L1_YEAR_MONTH = "MaxCurrentL1YearMonth";
        public const string VARIABLES_MAX_CURRENT_L1_DAY_HOUR = "MaxCurrentL1DayHour";
        public const string VARIABLES_MAX_CURRENT_L1_MIN_SEC = "MaxCurrentL1MinSec";

        public const string VARIABLES_MAX_CURRENT_L2 = "MaxCurrentL2";
        public const string VARIABLES_MAX_CURRENT_L2_YEAR_MONTH = "MaxCurrentL2YearMonth";
        public const string VARIABLES_MAX_CURRENT_L2_DAY_HOUR = "MaxCurrentL2DayHour";
        public const string VARIABLES_MAX_CURRENT_L2_MIN_SEC = "MaxCurrentL2MinSec";

        public const string VARIABLES_MAX_CURRENT_L3 = "MaxCurrentL3";
        public const string VARIABLES_MAX_CURRENT_L3_YEAR_MONTH = "MaxCurrentL3YearMonth";
        public const string VARIABLES_MAX_CURRENT_L3_DAY_HOUR = "MaxCurrentL3DayHour";
        public const string VARIABLES_MAX_CURRENT_L3_MIN_SEC = "MaxCurrentL3MinSec";

        /// <summary>
        /// The neutral groups use the suffix Ln, matching the live CurrentLn key.
        /// </summary>
        public const string VARIABLES_MAX_CURRENT_LN = "MaxCurrentLn";
        public const string VARIABLES_MAX_CURRENT_LN_YEAR_MONTH = "MaxCurrentLnYearMonth";
        public const string VARIABLES_MAX_CURRENT_LN_DAY_HOUR = "MaxCurrentLnDayHour";
        public const string VARIABLES_MAX_CURRENT_LN_MIN_SEC = "MaxCurrentLnMinSec";

        public const string VARIABLES_MIN_CURRENT_L1 = "MinCurrentL1";
        public const string VARIABLES_MIN_CURRENT_L1_YEAR_MONTH = "MinCurrentL1YearMonth";
        public const string VARIABLES_MIN_CURRENT_L1_DAY_HOUR = "MinCurrentL1DayHour";
        public const string VARIABLES_MIN_CURRENT_L1_MIN_SEC = "MinCurrentL1MinSec";

        public const string VARIABLES_MIN_CURRENT_L2 = "MinCurrentL2";
        public const string VARIABLES_MIN_CURRENT_L2_YEAR_MONTH = "MinCurrentL2YearMonth";
        public const string VARIABLES_MIN_CURRENT_L2_DAY_HOUR = "MinCurrentL2DayHour";
        public const string VARIABLES_MIN_CURRENT_L2_MIN_SEC = "MinCurrentL2MinSec";

        public const string VARIABLES_MIN_CURRENT_L3 = "MinCurrentL3";
        public const string VARIABLES_MIN_CURRENT_L3_YEAR_MONTH = "MinCurrentL3YearMonth";
        public const string VARIABLES_MIN_CURRENT_L3_DAY_HOUR = "MinCurrentL3DayHour";
        public const string VARIABLES_MIN_CURRENT_L3_MIN_SEC = "MinCurrentL3MinSec";

        public const string VARIABLES_MIN_CURRENT_LN = "MinCurrentLn";
        public const string VARIABLES_MIN_CURRENT_LN_YEAR_MONTH = "MinCurrentLnYearMonth";
        public const string VARIABLES_MIN_CURRENT_LN_DAY_HOUR = "MinCurrentLnDayHour";
        public const string VARIABLES_MIN_CURRENT_LN_MIN_SEC = "MinCurrentLnMinSec";

        /// <summary>
        /// Max/min current demand per phase is scaled by 0.001 in the status JSON, the same as live
        /// current demand.
        /// </summary>
        public const string VARIABLES_MAX_CURRENT_DEMAND_A = "MaxCurrentDemandA";
        public const string VARIABLES_MAX_CURRENT_DEMAND_A_YEAR_MONTH = "MaxCurrentDemandAYearMonth";
        public const string VARIABLES_MAX_CURRENT_DEMAND_A_DAY_HOUR = "MaxCurrentDemandADayHour";
        public const string VARIABLES_MAX_CURRENT_DEMAND_A_MIN_SEC = "MaxCurrentDemandAMinSec";

        public const string VARIABLES_MAX_CURRENT_DEMAND_B = "MaxCurrentDemandB";
        public const string VARIABLES_MAX_CURRENT_DEMAND_B_YEAR_MONTH = "MaxCurrentDemandBYearMonth";
        public const string VARIABLES_MAX_CURRENT_DEMAND_B_DAY_HOUR = "MaxCurrentDemandBDayHour";
        public const string VARIABLES_MAX_CURRENT_DEMAND_B_MIN_SEC = "MaxCurrentDemandBMinSec";

        public const string VARIABLES_MAX_CURRENT_DEMAND_C = "MaxCurrentDemandC";
        public const string VARIABLES_MAX_CURRENT_DEMAND_C_YEAR_MONTH = "MaxCurrentDemandCYearMonth";
        public const string VARIABLES_MAX_CURRENT_DEMAND_C_DAY_HOUR = "MaxCurrentDemandCDayHour";
        public const string VARIABLES_MAX_CURRENT_DEMAND_C_MIN_SEC = "MaxCurrentDemandCMinSec";

        public const string VARIABLES_MIN_CURRENT_DEMAND_A = "MinCurrentDemandA";
        public const string VARIABLES_MIN_CURRENT_DEMAND_A_YEAR_MONTH = "MinCurrentDemandAYearMonth";
        public const string VARIABLES_MIN_CURRENT_DEMAND_A_DAY_HOUR = "MinCurrentDemandADayHour";
        public const string VARIABLES_MIN_CURRENT_DEMAND_A_MIN_SEC = "MinCurrentDemandAMinSec";

        public const string VARIABLES_MIN_CURRENT_DEMAND_B = "MinCurrentDemandB";
        public const string VARIABLES_MIN_CURRENT_DEMAND_B_YEAR_MONTH = "MinCurrentDemandBYearMonth";
        public const string VARIABLES_MIN_CURRENT_DEMAND_B_DAY_HOUR = "MinCurrentDemandBDayHour";
        public const string VARIABLES_MIN_CURRENT_DEMAND_B_MIN_SEC = "MinCurrentDemandBMinSec";

        public const string VARIABLES_MIN_CURRENT_DEMAND_C = "MinCurrentDemandC";
        public const string VARIABLES_MIN_CURRENT_DEMAND_C_YEAR_MONTH = "MinCurrentDemandCYearMonth";
        public const string VARIABLES_MIN_CURRENT_DEMAND_C_DAY_HOUR = "MinCurrentDemandCDayHour";
        public const string VARIABLES_MIN_CURRENT_DEMAND_C_MIN_SEC = "MinCurrentDemandCMinSec";

        /// <summary>
        /// Power factor per phase is stored in thousandths. The Sign keys are separate values,
        /// shown as whole numbers.
        /// </summary>
        public const string VARIABLES_POWER_FACTOR_L1 = "PowerFactorL1";
        public const string VARIABLES_POWER_FACTOR_L2 = "PowerFactorL2";
        public const string VARIABLES_POWER_FACTOR_L3 = "PowerFactorL3";
        public const string VARIABLES_SIGN_POWER_FACTOR_L1 = "SignPowerFactorL1";
        public const string VARIABLES_SIGN_POWER_FACTOR_L2 = "SignPowerFactorL2";
        public const string VARIABLES_SIGN_POWER_FACTOR_L3 = "SignPowerFactorL3";

        /// <summary>
        /// The constant prefix is DISP, the key text is Displace..., and the JSON property is
        /// Displacement...: three spellings of one value. Only the key text must agree with the
        /// register map.
        /// </summary>
        public const string VARIABLES_DISP_POWER_FACTOR_L1 = "DisplacePowerFactorL1";
        public const string VARIABLES_DISP_POWER_FACTOR_L2 = "DisplacePowerFactorL2";
        public const string VARIABLES_DISP_POWER_FACTOR_L3 = "DisplacePowerFactorL3";
        public const string VARIABLES_SIGN_DISP_POWER_FACTOR_L1 = "SignDisplacePowerFactorL1";
        public const string VARIABLES_SIGN_DISP_POWER_FACTOR_L2 = "SignDisplacePowerFactorL2";
        public const string VARIABLES_SIGN_DISP_POWER_FACTOR_L3 = "SignDisplacePowerFactorL3";

        /// <summary>
        /// Per-phase max/min real and reactive power go through CheckSign with default formatting.
        /// Max/min apparent power below is formatted N0 through double instead.
        /// </summary>
        public const string VARIABLES_MAX_REAL_POWER_L1 = "MaxRealPowerL1";
        public const string VARIABLES_MAX_REAL_POWER_L2 = "MaxRealPowerL2";
        public const string VARIABLES_MAX_REAL_POWER_L3 = "MaxRealPowerL3";

        public const string VARIABLES_MIN_REAL_POWER_L1 = "MinRealPowerL1";
        public const string VARIABLES_MIN_REAL_POWER_L2 = "MinRealPowerL2";
        public const string VARIABLES_MIN_REAL_POWER_L3 = "MinRealPowerL3";

        public const string VARIABLES_MAX_APP_POWER_L1 = "MaxApparentPowerL1";
        public const string VARIABLES_MAX_APP_POWER_L2 = "MaxApparentPowerL2";
        public const string VARIABLES_MAX_APP_POWER_L3 = "MaxApparentPowerL3";

        public const string VARIABLES_MIN_APP_POWER_L1 = "MinApparentPowerL1";
        public const string VARIABLES_MIN_APP_POWER_L2 = "MinApparentPowerL2";
        public const string VARIABLES_MIN_APP_POWER_L3 = "MinApparentPowerL3";

        public const string VARIABLES_MAX_REACTIVE_POWER_L1 = "MaxReactivePowerL1";
        public const string VARIABLES_MAX_REACTIVE_POWER_L2 = "MaxReactivePowerL2";
        public const string VARIABLES_MAX_REACTIVE_POWER_L3 = "MaxReactivePowerL3";

        public const string VARIABLES_MIN_REACTIVE_POWER_L1 = "MinReactivePowerL1";
        public const string VARIABLES_MIN_REACTIVE_POWER_L2 = "MinReactivePowerL2";
        public const string VARIABLES_MIN_REACTIVE_POWER_L3 = "MinReactivePowerL3";

        /// <summary>
        /// Time stamps for the three power max demands, split into the same YearMonth, DayHour and
        /// MinSec triple as the voltage and current groups.
        /// </summary>
        public const string VARIABLES_REAL_POWER_MAX_DEMAND_YEAR_MONTH = "RealPowerMaxDemandYearMonth";
        public const string VARIABLES_REAL_POWER_MAX_DEMAND_DAY_HOUR = "RealPowerMaxDemandDayHour";
        public const string VARIABLES_REAL_POWER_MAX_DEMAND_MIN_SEC = "RealPowerMaxDemandMinSec";

        public const string VARIABLES_REACTIVE_POWER_MAX_DEMAND_YEAR_MONTH = "ReactivePowerMaxDemandYearMonth";
        public const string VARIABLES_REACTIVE_POWER_MAX_DEMAND_DAY_HOUR = "ReactivePowerMaxDemandDayHour";
        public const string VARIABLES_REACTIVE_POWER_MAX_DEMAND_MIN_SEC = "ReactivePowerMaxDemandMinSec";

        public const string VARIABLES_APPARENT_POWER_MAX_DEMAND_YEAR_MONTH = "AppPowerMaxDemandYearMonth";
        public const string VARIABLES_APPARENT_POWER_MAX_DEMAND_DAY_HOUR = "AppPowerMaxDemandDayHour";
        public const string VARIABLES_APPARENT_POWER_MAX_DEMAND_MIN_SEC = "AppPowerMaxDemandMinSec";

        #endregion Public Const Variables

        #region Public Const Variables for Send/Receive

        /// <summary>
        /// Retry count beyond the first attempt. The serial loops run m = 0..WRITE_TRY_COUNT, so 1
        /// means two tries in total.
        /// </summary>
        public const int WRITE_TRY_COUNT = 1;

        /// <summary>
        /// Length of the Modbus TCP header (transaction id, protocol id, length). It is also used
        /// as the PDU byte count in read frames, because a read request PDU is six bytes without
        /// CRC.
        /// </summary>
        public const int TCPIP_HEADER_LENGTH = 6;

        #endregion Public Const Variables for Send/Receive

        #region Public Enumerations

        /// <summary>
        /// Names two parse categories. The readers here pass each message's own MessageParseType
        /// string to ParseData, not a member of this enum.
        /// </summary>
        public enum ParseDataTypes
        {
            ParseStatus,
            ParseConfiguration,
        }

        /// <summary>
        /// Each reader passes one member's ToString() text to GetWriteMessages, so the member names
        /// must match the record names in the XML map. Renaming a member changes the lookup text,
        /// and that record's requests are no longer found.
        /// </summary>
        public enum RequestRecordTypes
        {
            RequestStatusData,
            RequestMaxMinData,
            RequestConfigurationData,
            RequestCurrentHarmonic,
            RequestVoltageHarmonic,
            RequestImportExportData,
        }

        /// <summary>
        /// WriteRegister looks up messages by the member name text, as the readers do with
        /// RequestRecordTypes, and uses only the first message returned for that name.
        /// </summary>
        public enum WriteMessageTypes
        {
            WritePtRatioPrimary,
            WritePtRatioSecondary,
            WriteCtRatioPrimary,
            WriteCtRatioSecondary,
            WritePowerDemandInterval,
            WritePowerDemandSubInterval,
            WriteCurrentDemandInterval,
            WriteCurrentDemandSubInterval,
            WriteSystemScroll,
            WriteNeutralSet,
            WriteMinutes,
            WriteHours,
            WriteDays,
            WriteMaxDemandClear
        }

        /// <summary>
        /// Column names for MeterConfigurationDataTable. GetRegisterNum matches rows by the
        /// Register column text.
        /// </summary>
        private const string COLUMN_REGISTER = "Register";
        /// <summary>
        /// Value holds configuration text and ToShow a flag. GetRegisterNum compares only the
        /// Register column and reads neither of these.
        /// </summary>
        private const string COLUMN_VALUE = "Value";
        private const string COLUMN_TOSHOW = "ToShow";
        private const string TABLE_METER_CONFIGURATION = "MeterConfiguration";

        #endregion Public Enumerations

        #region Member Variables

        /// <summary>
        /// Owns the register map, the message lists that GetWriteMessages returns, and the
        /// Variables dictionary. It is readonly, so one meter object keeps one map and one
        /// dictionary for its whole life.
        /// </summary>
        private readonly RelayModBusXmlHelper mRelayModBusXmlHelper;

        #endregion Member Variables

        #region Abstract Properties

        /// <summary>
        /// Supplied by derived meter types. This class does not read them itself.
        /// </summary>
        public abstract int SlaveRecord { get; }
        public abstract int TotalSlave { get; }

        #endregion Abstract Properties

        #region Constructor

        /// <summary>
        /// Loads the register map from the XML stream, then sets MeterAddress both in Variables and
        /// in the property so it appears in the status JSON.
        /// </summary>
        protected MeterBase(Stream xmlStreamConfiguration, uint meterAddress)
        {
            // Created before anything else because the MeterAddress setter, the Variables property
            // and every reader go through this helper. The second constructor argument is passed
            // as null.
            this.mRelayModBusXmlHelper = new RelayModBusXmlHelper(xmlStreamConfiguration, null);

            // MeterConfigurationDataTable is virtual, so an override of it in a derived type runs
            // here, before that type's own constructor body has run.
            InitMeterConfigDataTable();
            // Overwrites an address the XML map may already define, so the constructor argument
            // always wins.
            if ((this.mRelayModBusXmlHelper.Variables).ContainsKey(VARIABLES_METER_ADDRESS))
                (this.mRelayModBusXmlHelper.Variables)[VARIABLES_METER_ADDRESS] = meterAddress;
            else (this.mRelayModBusXmlHelper.Variables).Add(VARIABLES_METER_ADDRESS, meterAddress);

            // The setter repeats the dictionary store and also fills mMeterAddress. The readers
            // pass that field to the handlers, and the model requests cast it to a byte.
            MeterAddress = meterAddress;
        }

        /// <summary>
        /// Builds an empty configuration table of Register (string, primary key), Value (string)
        /// and ToShow (bool). Adding the same register twice throws ConstraintException.
        /// </summary>
        private void InitMeterConfigDataTable()
        {
            // A fresh table each time, so any rows in an earlier table would be dropped if this
            // ran again.
            MeterConfigurationDataTable = new DataTable();
            MeterConfigurationDataTable.TableName = TABLE_METER_CONFIGURATION;

            // Type.GetType with a full system type name returns the same Type as typeof(string);
            // the Boolean column below works the same way.
            var dataColumn = new DataColumn { ColumnName = COLUMN_REGISTER, DataType = Type.GetType("System.String") };
            MeterConfigurationDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn { ColumnName = COLUMN_VALUE, DataType = Type.GetType("System.String") };
            MeterConfigurationDataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn { ColumnName = COLUMN_TOSHOW, DataType = Type.GetType("System.Boolean") };
            MeterConfigurationDataTable.Columns.Add(dataColumn);
            // Making Register the key lets callers use Rows.Find by register text. It also makes
            // the column refuse null values.
            MeterConfigurationDataTable.PrimaryKey = new[] { MeterConfigurationDataTable.Columns[COLUMN_REGISTER] };
        }

        #endregion Constructor

        #region Properties

        public string ModelCode2 { get; set; }
        /// <summary>
        /// Set only by ParseModel and by the max/min readers' fallback. While it is empty, every
        /// other reader and the serial WriteRegister throw, and the TCP WriteRegister returns
        /// false, because it selects the message lists in the XML map.
        /// </summary>
        public string ModelCode { get; private set; }
        /// <summary>
        /// Eight chars taken from reply offsets 11..18. No method here uses it to choose messages.
        /// </summary>
        public string VersonNum { get; private set; }
        /// <summary>
        /// Copied into the status, config and both harmonic JSON texts. The three-value JSON does
        /// not carry it.
        /// </summary>
        public string DeviceId { get; set; }
        public string Firmware { get; private set; }

        /// <summary>
        /// The getter returns the field only. The setter also writes Variables, so the status
        /// JSON's DeviceAddr follows the newest address.
        /// </summary>
        public uint MeterAddress { get { return mMeterAddress; } set { mMeterAddress = value; Variables[VARIABLES_METER_ADDRESS] = value; } }
        private uint mMeterAddress;

        public bool IsReadSetting { get; set; }

        /// <summary>
        /// Takes DateTime.Now, so it is local time. It moves only when a reader finishes every
        /// message in its list; writes and model detection never change it.
        /// </summary>
        public DateTime LastDeviceReadTime { get; private set; }

        /// <summary>
        /// The live dictionary owned by the XML helper, not a copy. Every parse writes into it, and
        /// keys from earlier reads stay until they are overwritten.
        /// </summary>
        public Dictionary<string, object> Variables { get { return mRelayModBusXmlHelper.Variables; } }
        public virtual DataTable MeterConfigurationDataTable { get; set; }
        /// <summary>
        /// Holds the outcome of the most recent call that sets it: Running after a full read,
        /// WriteSuccessed after a write, ReceiveMessageError or RequestMessageError on failure. The
        /// serial model request never sets it.
        /// </summary>
        public DeviceCommStatus ComunicationStatus { get; set; }
        /// <summary>
        /// No success path clears it, so after a later good read it can still hold the text of an
        /// earlier failure.
        /// </summary>
        public string LastExceptionMessageTrace { get; set; }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Builds Firmware by joining the decimal text of bytes 11..16 with no separator. Bytes 1,
        /// 23 and 4 give "1234", the same as 12, 3 and 4, so the result can't be split back into
        /// bytes.
        /// </summary>
        public virtual void ParseFirmware(byte[] bytesData)
        {
            // Needs at least 17 bytes of reply. A shorter array throws part way through, leaving
            // Firmware with the digits appended so far. Each byte prints as one to three digits,
            // so a full Firmware is 6 to 18 characters long.
            Firmware = bytesData[11].ToString(CultureInfo.CurrentCulture);
            Firmware += bytesData[12].ToString(CultureInfo.CurrentCulture);
            Firmware += bytesData[13].ToString(CultureInfo.CurrentCulture);
            Firmware += bytesData[14].ToString(CultureInfo.CurrentCulture);
            Firmware += bytesData[15].ToString(CultureInfo.CurrentCulture);
            Firmware += bytesData[16].ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads 8 characters from offsets 3..10 as the model code and 8 from offsets 11..18 as the
        /// version, one byte per char, no encoding. Needs at least 19 bytes of reply.
        /// </summary>
        public virtual void ParseModel(byte[] bytesData)
        {
            // Offsets 11..16 overlap the bytes that ParseFirmware reads, shown differently: a byte
            // 0x30 gives the char '0' in VersonNum but the text "48" in Firmware.
            var strModel = new StringBuilder();
            var strVerson = new StringBuilder();
            // The cast maps each byte to the char with the same code, 0..255. A zero byte
            // therefore becomes U+0000 inside the string rather than ending it.
            strModel.Append((char)bytesData[3]);
            strModel.Append((char)bytesData[4]);
            strModel.Append((char)bytesData[5]);
            strModel.Append((char)bytesData[6]);
            strModel.Append((char)bytesData[7]);
            strModel.Append((char)bytesData[8]);
            strModel.Append((char)bytesData[9]);
            strModel.Append((char)bytesData[10]);
            strVerson.Append((char)bytesData[11]);
            strVerson.Append((char)bytesData[12]);
            strVerson.Append((char)bytesData[13]);
            strVerson.Append((char)bytesData[14]);
            strVerson.Append((char)bytesData[15]);
            strVerson.Append((char)bytesData[16]);
            strVerson.Append((char)bytesData[17]);
            strVerson.Append((char)bytesData[18]);
            // Both properties are assigned only after all sixteen reads. A reply shorter than 19
            // bytes throws before either of them changes.
            ModelCode = strModel.ToString();
            VersonNum = strVerson.ToString();
        }

        /// <summary>
        /// Sends each status request defined for ModelCode over serial and parses each reply into
        /// Variables. Returns false if any message gets no reply after its retry.
        /// </summary>
        public virtual bool RequestAndParseStatusData(SerialPortHandler serialPort)
        {
            // ModelCode has to be set first, by RequestAndParseModelCode/ParseModel or by the
            // max/min readers, because it picks the message set in the XML map.
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // The record name is the enum member text "RequestStatusData". The list order is the
            // order messages go out and the order their values land in Variables, so a later
            // message that writes the same key overwrites an earlier one.
            List<WriteAndParseMessage> readStatusMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestStatusData.ToString());
            foreach (WriteAndParseMessage readStatusMessage in readStatusMessages)
            {
                // Reset for each message, so one message's success never carries over to the next.
                var isResponse = false;
                // With WRITE_TRY_COUNT = 1 the loop runs twice (m = 0 and 1), so each message gets
                // one first try and one retry before the whole read fails.
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    // On success the handler leaves the reply in serialPort.RxData, which
                    // ParseData reads next. A false return moves on to the retry.
                    if (!serialPort.SendSerialDataAndRead(readStatusMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    // A message without a parse type still counts as answered, but it writes
                    // nothing to Variables.
                    if (!string.IsNullOrEmpty(readStatusMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readStatusMessage.MessageParseType, serialPort.RxData);
                    }
                    // Leaving the retry loop here means an answered request is never sent a second
                    // time.
                    break;
                }
                // One message that fails both tries ends the read at once. The messages after it
                // are not sent, and LastDeviceReadTime keeps its old value.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            // The status is set to Running and the timestamp updated only after every message has
            // answered. An empty message list also lands here and reports success without any I/O.
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Modbus TCP form of the status read. It differs from the serial form: there is no retry,
        /// and a failed send returns false with ReceiveMessageError but without changing
        /// LastExceptionMessageTrace.
        /// </summary>
        public virtual bool RequestAndParseStatusData(TcpIpHandler tcpip)
        {
            // Same precondition as the serial form. The exception is thrown before any try block,
            // so it reaches the caller instead of becoming a false return.
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            List<WriteAndParseMessage> readStatusMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestStatusData.ToString());
            // Allocated once and passed by ref for every message, so the handler can fill it in
            // place or hand back another array. The unwrap below copies its full length each time,
            // not just the length of the reply.
            var rxdata = new byte[1024];
            // displayData stays empty, so appending it to the trace adds nothing.
            string displayData = string.Empty;
            foreach (WriteAndParseMessage readStatusMessage in readStatusMessages)
            {
                // Twelve-byte frame: the first six bytes are the 6-byte TCP header with byte 5
                // holding the PDU length (TCPIP_HEADER_LENGTH, 6), and the last six take the start
                // of the serial request. The buffer is rebuilt for each message, so a copy can't
                // leave stale bytes behind.
                var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 0, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                // The try covers one message. The first exception ends the whole read with false,
                // and the messages after it are not sent.
                try
                {
                    // Adds a 30 ms gap before every request, the first one included, so a read of
                    // n messages takes at least n × 30 ms.
                    Thread.Sleep(30);
                    // Only the first six bytes of the serial request are copied (address,
                    // function, register pair, count pair), so its two trailing CRC bytes are
                    // dropped. A message shorter than six bytes throws here, and the catch below
                    // reports it as a receive error.
                    Array.Copy(readStatusMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header;
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        // Drops the 6-byte TCP header so tcpip.RxData starts at the unit address,
                        // the same place serialPort.RxData starts, and ParseData can use one
                        // register map for both links. With the 1024-byte rxdata this copies 1018
                        // bytes, so tcpip.RxData must hold at least that many.
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        if (!string.IsNullOrEmpty(readStatusMessage.MessageParseType))
                        {
                            mRelayModBusXmlHelper.ParseData(ModelCode, readStatusMessage.MessageParseType, tcpip.RxData);
                        }
                        // Every message must succeed for the read to count. The first failure
                        // returns false, and Variables keeps the values already parsed from
                        // earlier messages.
                        continue;
                    }
                    else { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
                }
                catch (SocketException ex)
                {
                    // Socket failures log the connection settings ahead of the exception text, so
                    // a timeout can be told apart from a closed port.
                    string trace1 = string.Format("[Ip:{0}, PortNo:{1}, IsConnected:{2}, MeterAdd:{3}, Timeout:{4}]"
                       , tcpip.IPAddr
                       , tcpip.PortNo
                       , tcpip.IsPortOpened
                       , MeterAddress
                       , tcpip.TimeOut);
                    trace1 += displayData;
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = trace1 + ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    // Any other failure, an exception from ParseData included, records only the
                    // exception text, without the connection summary.
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Reads the max/min records over serial, using the fixed model code set below when no model
        /// was detected. It needs no prior model detection, unlike the other readers.
        /// </summary>
        public virtual bool RequestAndParseStatusMaxMinData(SerialPortHandler serialPort)
        {
            // Without a detected model, ModelCode takes a fixed value before the lookup, so max/min
            // messages come from that entry in the XML map. Later reads of other record types also
            // use this value; a detected model code is kept.
            if (string.IsNullOrEmpty(ModelCode)) ModelCode = "00030000";
            // The record name is "RequestMaxMinData". When the fallback above applied, the
            // messages come from the fixed code's entry, whatever meter is connected.
            List<WriteAndParseMessage> readMaxMinMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestMaxMinData.ToString());
            foreach (WriteAndParseMessage readMaxMinMessage in readMaxMinMessages)
            {
                var isResponse = false;
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    // Same two-try loop as the status read, reading the reply from
                    // serialPort.RxData after each success.
                    if (!serialPort.SendSerialDataAndRead(readMaxMinMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    if (!string.IsNullOrEmpty(readMaxMinMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readMaxMinMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // Same early exit as the status read: messages after a failed one are not sent,
                // but values parsed from earlier ones stay in Variables.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        public virtual bool RequestAndParseStatusMaxMinData(TcpIpHandler tcpip)
        {
            // Sets ModelCode when empty for the same reason as the serial form. Any status or
            // harmonic read that follows uses this code too.
            if (string.IsNullOrEmpty(ModelCode)) ModelCode = "00030000";
            List<WriteAndParseMessage> readMaxMinMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestMaxMinData.ToString());
            var rxdata = new byte[1024];
            string displayData = string.Empty;
            // Each message is framed, sent and unwrapped on its own; a failure stops the loop with
            // false.
            foreach (WriteAndParseMessage readMaxMinMessage in readMaxMinMessages)
            {
                // Same twelve-byte frame layout as the status read. The 00 literal is just 0.
                var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                try
                {
                    Thread.Sleep(30);
                    Array.Copy(readMaxMinMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header;
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        if (!string.IsNullOrEmpty(readMaxMinMessage.MessageParseType))
                        {
                            mRelayModBusXmlHelper.ParseData(ModelCode, readMaxMinMessage.MessageParseType, tcpip.RxData);
                        }
                        continue;
                    }
                    else
                    {
                        // A read that fails without an exception sets ReceiveMessageError and
                        // records the handler's failure message.
                        ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                }
                catch (SocketException ex)
                {
                    // Same connection summary as the status read, meter address included, followed
                    // by the exception text.
                    string trace1 = string.Format("[Ip:{0}, PortNo:{1}, IsConnected:{2}, MeterAdd:{3}, Timeout:{4}]"
                       , tcpip.IPAddr
                       , tcpip.PortNo
                       , tcpip.IsPortOpened
                       , MeterAddress
                       , tcpip.TimeOut);
                    trace1 += displayData;
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = trace1 + ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            // Running and the timestamp are set only after the last message, so a partial max/min
            // read leaves LastDeviceReadTime at its earlier value.
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Sends each current-harmonic request for ModelCode over serial. The parsed values end up
        /// in Variables under the "2ndA".."32ndC" and Fundamental keys.
        /// </summary>
        public virtual bool RequestAndParseCurrentHarmonic(SerialPortHandler serialPort)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // The record name is "RequestCurrentHarmonic". ModelCode must already be set, either
            // by model detection or by the max/min fallback.
            List<WriteAndParseMessage> readCurrentHarmonicMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestCurrentHarmonic.ToString());
            foreach (WriteAndParseMessage readCurrentHarmonicMessage in readCurrentHarmonicMessages)
            {
                var isResponse = false;
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    if (!serialPort.SendSerialDataAndRead(readCurrentHarmonicMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    if (!string.IsNullOrEmpty(readCurrentHarmonicMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readCurrentHarmonicMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // A failure ends the harmonic read at once with ReceiveMessageError, exactly as in
                // the other serial readers.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            // A harmonic read sets Running like any other read, so ComunicationStatus alone does
            // not tell which kind of data is fresh.
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// TCP current-harmonic read. The SocketException branch here records only ex.Message, with
        /// no connection details.
        /// </summary>
        public virtual bool RequestAndParseCurrentHarmonic(TcpIpHandler tcpip)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            List<WriteAndParseMessage> readCurrentHarmonicMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestCurrentHarmonic.ToString());
            var rxdata = new byte[1024];
            foreach (WriteAndParseMessage readCurrentHarmonicMessage in readCurrentHarmonicMessages)
            {
                try
                {
                    Thread.Sleep(30);
                    // Built inside the try, unlike in the status and max/min forms. This changes
                    // nothing, because the array is fresh for each message either way.
                    var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(readCurrentHarmonicMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header;
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        if (!string.IsNullOrEmpty(readCurrentHarmonicMessage.MessageParseType))
                        {
                            mRelayModBusXmlHelper.ParseData(ModelCode, readCurrentHarmonicMessage.MessageParseType, tcpip.RxData);
                        }
                        continue;
                    }
                    else
                    {
                        // FailToReadMessage comes from the handler, so the trace holds whatever
                        // text the handler last set for this failure.
                        ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                }
                catch (SocketException ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Sends each voltage-harmonic request for ModelCode over serial into the "2ndAN".."32ndCN"
        /// and FundamentalAN/BN/CN keys.
        /// </summary>
        public virtual bool RequestAndParseVoltageHarmonic(SerialPortHandler serialPort)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // The record name is "RequestVoltageHarmonic". The values parsed here feed
            // GetJsonObjVoltageHarmonice.
            List<WriteAndParseMessage> readVoltageHarmonicMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestVoltageHarmonic.ToString());
            foreach (WriteAndParseMessage readVoltageHarmonicMessage in readVoltageHarmonicMessages)
            {
                var isResponse = false;
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    if (!serialPort.SendSerialDataAndRead(readVoltageHarmonicMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    if (!string.IsNullOrEmpty(readVoltageHarmonicMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readVoltageHarmonicMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // One message failing both tries stops the voltage harmonic read. Values parsed
                // from earlier messages are not rolled back.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// TCP voltage-harmonic read. It frames messages and handles failures the same way as the
        /// current-harmonic read.
        /// </summary>
        public virtual bool RequestAndParseVoltageHarmonic(TcpIpHandler tcpip)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            List<WriteAndParseMessage> readVoltageHarmonicMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestVoltageHarmonic.ToString());
            var rxdata = new byte[1024];
            foreach (WriteAndParseMessage readVoltageHarmonicMessage in readVoltageHarmonicMessages)
            {
                try
                {
                    Thread.Sleep(30);
                    var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                    // Copies the first six request bytes after the header, the same framing as
                    // every other TCP reader.
                    Array.Copy(readVoltageHarmonicMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        if (!string.IsNullOrEmpty(readVoltageHarmonicMessage.MessageParseType))
                        {
                            mRelayModBusXmlHelper.ParseData(ModelCode, readVoltageHarmonicMessage.MessageParseType, tcpip.RxData);
                        }
                        continue;
                    }
                    else
                    {
                        ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                }
                catch (SocketException ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Sends each import/export request for ModelCode over serial to fill the per-phase energy
        /// keys.
        /// </summary>
        public virtual bool RequestAndParseImportExportData(SerialPortHandler serialPort)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // The record name is "RequestImportExportData". Like every reader, it changes only the
            // keys its parse types write, so values from other record types stay in Variables.
            List<WriteAndParseMessage> readImportExportMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestImportExportData.ToString());
            foreach (WriteAndParseMessage readImportExportMessage in readImportExportMessages)
            {
                var isResponse = false;
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    if (!serialPort.SendSerialDataAndRead(readImportExportMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    if (!string.IsNullOrEmpty(readImportExportMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readImportExportMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // A failure here returns false with ReceiveMessageError and sends none of the
                // remaining import/export messages.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// TCP import/export read. It frames and unwraps each message the same way as the other TCP
        /// reads.
        /// </summary>
        public virtual bool RequestAndParseImportExportData(TcpIpHandler tcpip)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            List<WriteAndParseMessage> readImportExportMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestImportExportData.ToString());
            var rxdata = new byte[1024];
            foreach (WriteAndParseMessage readImportExportMessage in readImportExportMessages)
            {
                try
                {
                    Thread.Sleep(30);
                    var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(readImportExportMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header;
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        // Parse test and call sit on one line here; the behaviour matches the
                        // other TCP readers.
                        if (!string.IsNullOrEmpty(readImportExportMessage.MessageParseType)) { mRelayModBusXmlHelper.ParseData(ModelCode, readImportExportMessage.MessageParseType, tcpip.RxData); }
                        continue;
                    }
                    else
                    {
                        // A false return without an exception copies the handler's
                        // FailToReadMessage into the trace. Every TCP reader does this except the
                        // status read, which sets only the status.
                        ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                }
                catch (SocketException ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.Running;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Sends each configuration request for ModelCode over serial. The parsed values are read
        /// later by GetJsonObjConfigString under the space-separated config keys.
        /// </summary>
        public virtual bool RequestAndParseConfigurationData(SerialPortHandler serialPort)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // The record name is "RequestConfigurationData". WriteRegister stores nothing in
            // Variables, so reading this record again is how Variables and the config JSON pick up
            // values changed by a write.
            List<WriteAndParseMessage> readConfigurationMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestConfigurationData.ToString());
            foreach (WriteAndParseMessage readConfigurationMessage in readConfigurationMessages)
            {
                var isResponse = false;
                for (var m = 0; m <= WRITE_TRY_COUNT; m++)
                {
                    if (!serialPort.SendSerialDataAndRead(readConfigurationMessage.BytesData, MeterAddress))
                    {
                        // Request error again
                        continue;
                    }
                    isResponse = true;
                    if (!string.IsNullOrEmpty(readConfigurationMessage.MessageParseType))
                    {
                        mRelayModBusXmlHelper.ParseData(ModelCode, readConfigurationMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // Same early exit as the other serial readers: the first message that fails both
                // tries ends the configuration read.
                if (!isResponse) { ComunicationStatus = DeviceCommStatus.ReceiveMessageError; return false; }
            }
            LastDeviceReadTime = DateTime.Now;
            ComunicationStatus = DeviceCommStatus.Running;
            return true;
        }

        /// <summary>
        /// TCP configuration read. The order of status and timestamp at the end differs from the
        /// other readers, but the effect is the same.
        /// </summary>
        public virtual bool RequestAndParseConfigurationData(TcpIpHandler tcpip)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            List<WriteAndParseMessage> readConfigurationMessages = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, RequestRecordTypes.RequestConfigurationData.ToString());
            var rxdata = new byte[1024];
            foreach (WriteAndParseMessage readConfigurationMessage in readConfigurationMessages)
            {
                try
                {
                    Thread.Sleep(30);
                    var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00, TCPIP_HEADER_LENGTH, 0, 0, 0, 0, 0, 0 };
                    // Only the first six bytes of the configuration request are framed, so longer
                    // serial messages are cut to their read header.
                    Array.Copy(readConfigurationMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, TCPIP_HEADER_LENGTH);
                    //6 bytes header
                    if (tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                    {
                        Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                        if (!string.IsNullOrEmpty(readConfigurationMessage.MessageParseType))
                            mRelayModBusXmlHelper.ParseData(ModelCode, readConfigurationMessage.MessageParseType, tcpip.RxData);
                        continue;
                    }
                    else
                    {
                        ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                }
                catch (SocketException ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            LastDeviceReadTime = DateTime.Now;
            ComunicationStatus = DeviceCommStatus.Running;
            return true;
        }

        /// <summary>
        /// Detects the meter model over serial, which is the step that makes the other readers
        /// usable. Returns false without setting ComunicationStatus if there is no reply.
        /// </summary>
        public virtual bool RequestAndParseModelCode(SerialPortHandler serialPort)
        {
            // Fixed serial request (function 03, start register 0, 8 registers) with the CRC bytes
            // left as zero. ParseModel then reads fixed offsets 3..18 of the reply.
            var bytesSendBuffer = new byte[] {
                (byte)MeterAddress,
                0x03, //Function code
                0x00, 0x00, //Register
                0x00, 0x08, //Num of register
                0x00, //2 byte CRC
                0x00  //2 byte CRC
            };
            // There is no retry loop here. One failed exchange returns false, and ModelCode keeps
            // its previous value, which may be the max/min fallback.
            if (serialPort.SendSerialDataAndRead(bytesSendBuffer, MeterAddress))
            {
                // RxData must hold at least 19 bytes for ParseModel. An eight-register reply gives
                // 3 header bytes plus 16 data bytes, which is exactly 19, before any CRC.
                ParseModel(serialPort.RxData);
                return true;
            }
            else return false;
        }

        public virtual bool RequestAndParseModelCode(TcpIpHandler tcpip)
        {
            var rxdata = new byte[1024];
            // The TCP request asks for 8 registers, as the serial one does. The six-byte
            // header states 6 PDU bytes: unit, function, register pair, count pair.
            var bytesSendBuffer = new byte[] { 0, 1, 0, 0, 00,TCPIP_HEADER_LENGTH, (byte)MeterAddress,
                0x03, //Function code
                0x00, 0x00, //Register
                0x00, 0x08, //Num of register
            };
            try
            {
                // A false return is recorded and returned, not thrown; only exceptions reach the
                // catch below.
                if (!tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                {
                    ComunicationStatus = DeviceCommStatus.ReceiveMessageError; LastExceptionMessageTrace = tcpip.FailToReadMessage;
                    return false;
                }
                // Strips the TCP header so ParseModel sees the same offsets as a serial reply:
                // unit at 0, function at 1, byte count at 2, data from 3.
                Array.Copy(rxdata, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxdata.Length - TCPIP_HEADER_LENGTH);
                ParseModel(tcpip.RxData);
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the reader traces, this summary leaves out the meter address.
                string trace1 = string.Format("[Ip:{0}, PortNo:{1}, IsConnected:{2}, Timeout:{3}]"
                     , tcpip.IPAddr, tcpip.PortNo, tcpip.IsPortOpened, tcpip.TimeOut);
                LastExceptionMessageTrace = trace1 + ex.Message;
                // Unlike the other TCP methods, this one rethrows after recording the trace, so
                // callers must catch. The form `throw ex` resets the stack trace.
                throw ex;
            }
        }

        /// <summary>
        /// Writes one configuration register over serial. The first message mapped to writeMsgType
        /// is reused with its value bytes patched.
        /// </summary>
        public virtual bool WriteRegister(SerialPortHandler serialPort, WriteMessageTypes writeMsgType, uint value)
        {
            if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
            // Takes the first message only and throws InvalidOperationException if the map has
            // none for writeMsgType. ModelCode must already be set.
            WriteAndParseMessage writeMessage = mRelayModBusXmlHelper.GetWriteMessages(
                ModelCode, writeMsgType.ToString()).First();
            var isResponse = false;
            byte highByteData = 0;
            byte lowByteData = 0;
            // Splits value into two bytes for one 16-bit register: 1000 (0x03E8) gives high 0x03,
            // low 0xE8. Anything above 0xFFFF cannot fit in these two bytes.
            ByteDataHelper.SplitInt(value, ref highByteData, ref lowByteData);
            // Offsets 4 and 5 are the data word of a single-register write: address, function,
            // register high, register low, data high, data low. The message object from the helper
            // is changed in place.
            writeMessage.BytesData[4] = highByteData; //value is saved here
            writeMessage.BytesData[5] = lowByteData; //value is saved here
            // Same two-try rule as the readers: one retry, then RequestMessageError.
            for (int m = 0; m <= WRITE_TRY_COUNT; m++)
            {
                // BytesData goes out as stored, with only the two value bytes patched. Whatever
                // the message holds after offset 5 is sent unchanged.
                if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, MeterAddress))
                {
                    continue;// Request error again
                }
                isResponse = true;
                break;
            }

            if (!isResponse)
            {
                // Writes report RequestMessageError where reads report ReceiveMessageError, which
                // lets a caller tell a failed write from a failed read.
                ComunicationStatus = DeviceCommStatus.RequestMessageError;
                return false; //Request error again
            }
            // A successful write sets WriteSuccessed but leaves LastDeviceReadTime and Variables
            // alone.
            ComunicationStatus = DeviceCommStatus.WriteSuccessed;
            return true;
        }

        /// <summary>
        /// Writes one configuration register over Modbus TCP. Any exception, including a missing
        /// model code or a missing map entry, is turned into a false return with
        /// RequestMessageError.
        /// </summary>
        public virtual bool WriteRegister(TcpIpHandler tcpip, WriteMessageTypes writeMsgType, uint value)
        {
            try
            {
                var rxdata = new byte[1024];
                // Thrown inside the try, so an empty ModelCode becomes RequestMessageError and a
                // false return instead of reaching the caller.
                if (string.IsNullOrEmpty(ModelCode)) throw new Exception("Model code in null or empty!");
                WriteAndParseMessage writeMessage = mRelayModBusXmlHelper.GetWriteMessages(
                      ModelCode, writeMsgType.ToString()).First();
                byte highByteData = 0;
                byte lowByteData = 0;
                ByteDataHelper.SplitInt(value, ref highByteData, ref lowByteData);
                writeMessage.BytesData[4] = highByteData; //value is saved here
                writeMessage.BytesData[5] = lowByteData; //value is saved here
                // The length is the 6-byte header plus the serial message less its 2 CRC bytes. An
                // 8-byte serial write gives 6 + 6 = 12 bytes.
                var bytesSendBuffer = new byte[TCPIP_HEADER_LENGTH + writeMessage.BytesData.Length - 2];
                // Writes the header with the PDU length (message length − 2) in byte 5, and zeroes
                // the rest first.
                InitSendBuffer(ref bytesSendBuffer, writeMessage.BytesData.Length - 2);
                // Copies the serial frame, without its last two bytes, right after the header. For
                // an 8-byte write the PDU is address, function, register pair and value pair.
                Array.Copy(writeMessage.BytesData, 0, bytesSendBuffer, TCPIP_HEADER_LENGTH, writeMessage.BytesData.Length - 2);
                // This false path records the handler's message but leaves ComunicationStatus at
                // whatever the previous call set.
                if (!tcpip.SendAndReceiveData(bytesSendBuffer, ref rxdata))
                {
                    LastExceptionMessageTrace = tcpip.FailToReadMessage;
                    return false; //Request error again
                }
                ComunicationStatus = DeviceCommStatus.WriteSuccessed;
                return true;
            }
            catch (Exception ex)
            {
                ComunicationStatus = DeviceCommStatus.RequestMessageError;
                LastExceptionMessageTrace = ex.Message;
                return false; //Request error again
            }
        }

        /// <summary>
        /// Zeroes sendBuffer and writes the six-byte TCP header: bytes 0..4 fixed, byte 5 the PDU
        /// length.
        /// </summary>
        private void InitSendBuffer(ref byte[] sendBuffer, int byteLength)
        {
            // The length goes in the single low byte, so Convert.ToByte throws OverflowException
            // above 255, and a negative length throws as well.
            var headbytes = new byte[] { 0x0, 1, 0, 0, 00, Convert.ToByte(byteLength) };
            // The caller then overwrites bytes 6 onward with the message, so clearing only matters
            // for bytes that neither the header nor the message covers.
            InitBuffer(ref sendBuffer);
            Array.Copy(headbytes, 0, sendBuffer, 0, headbytes.Length);
        }

        /// <summary>
        /// Sets every element to zero, the same effect as Array.Clear over the whole array. A null
        /// buffer throws NullReferenceException at the Length read.
        /// </summary>
        public void InitBuffer(ref byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0;
            }
        }

        /// <summary>
        /// Maps a configuration row to its index in CommonConstant.Table_Description by register
        /// text, looking at the first 15 entries. Returns -1 if nothing matches.
        /// </summary>
        public int GetRegisterNum(DataRow row)
        {
            // Indexes Table_Description 0..14, so that table must hold at least 15 entries.
            // Otherwise a row that matches none of the earlier entries throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 15; i++)
            {
                // The comparison is ordinal and exact, so extra spaces or different casing in the
                // row's text miss the entry.
                if (row[COLUMN_REGISTER].ToString() == CommonConstant.Table_Description[i])
                {
                    return i;
                }
                // The "Days [Max 9999]" label always maps to 13, whatever Table_Description holds.
                // It is checked on each pass, so it matches even when an earlier entry doesn't.
                if (row[COLUMN_REGISTER].ToString() == "Days [Max 9999]")
                    return 13;
            }
            // Returned only after all 15 entries and the Days label have failed to match. Callers
            // must check for -1 before using the result as an index.
            return -1;
        }

        /// <summary>
        /// Builds the status JSON from whatever keys the last reads left in Variables. A key that
        /// was never parsed leaves its field at the JsonObjMeterStatus default.
        /// </summary>
        public virtual string GetJsonObjStatusString()
        {
            // A new serializer per call keeps no state between calls. The method only reads
            // Variables and never writes to it.
            var jSerializer = new JavaScriptSerializer();
            var obj = new JsonObjMeterStatus();
            obj.DeviceId = DeviceId;
            // tempValue is reused across blocks and assigned before each use, so no value carries
            // over from one field to the next.
            double tempValue = 0;
            byte flagEnergy = 0;
            // Firmware and DeviceId are copied even when null, which leaves those JSON fields
            // null.
            obj.Firmware = Firmware;
            if (Variables.ContainsKey(VARIABLES_ENERGY_FULL_FLAG))
            {
                // Must run before the energy fields below, since their rollover bits come from
                // flagEnergy. With no flag key it stays 0 and no rollover offset is added.
                // Convert.ToByte throws for values above 255.
                flagEnergy = Convert.ToByte(Variables[VARIABLES_ENERGY_FULL_FLAG]);
                // The field gets the raw value's text, while flagEnergy holds the byte used for
                // the bit tests below.
                obj.EnergyFullFlag = Variables[VARIABLES_ENERGY_FULL_FLAG].ToString();
            }
            // Raw integers are scaled by 0.001 and shown with three decimals: 123456 becomes
            // "123.456" in an en-US culture. All output uses CurrentCulture, so separators change
            // with the host locale.
            if (Variables.ContainsKey(VARIABLES_APPARENT_ENERGY)) //Divide 1000
                obj.ApparentEnergy = (Convert.ToDecimal(Variables[VARIABLES_APPARENT_ENERGY]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            // Apparent power per phase is printed as a whole number with group separators and no
            // scaling: a raw 12345 gives "12,345" under an en-US culture.
            if (Variables.ContainsKey(VARIABLES_APPARENT_L1))
                obj.AppPowerL1 = Convert.ToDecimal(Variables[VARIABLES_APPARENT_L1]).ToString("N0", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_APPARENT_L2))
                obj.AppPowerL2 = Convert.ToDecimal(Variables[VARIABLES_APPARENT_L2]).ToString("N0", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_APPARENT_L3))
                obj.AppPowerL3 = Convert.ToDecimal(Variables[VARIABLES_APPARENT_L3]).ToString("N0", CultureInfo.CurrentCulture);
            // Convert.ToInt32 rounds a fractional value to a whole number and throws
            // OverflowException above Int32.MaxValue, unlike the decimal conversions around it.
            if (Variables.ContainsKey(VARIABLES_APPARENT_POWER_DEMAND))
                obj.AppPowerDemand = Convert.ToInt32(Variables[VARIABLES_APPARENT_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
            // Current demand, like the currents below, is thousandths shown with three decimals: a
            // raw 7500 becomes "7.500".
            if (Variables.ContainsKey(VARIABLES_CURRENT_DEMAND_A)) //Divide 1000
                obj.CurrentDemandA = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_DEMAND_A]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_DEMAND_B)) //Divide 1000
                obj.CurrentDemandB = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_DEMAND_B]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_DEMAND_C)) //Divide 1000
                obj.CurrentDemandC = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_DEMAND_C]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_L1)) //Divide 1000
                obj.CurrentL1 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_L1]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_L2)) //Divide 1000
                obj.CurrentL2 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_L2]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_L3)) //Divide 1000
                obj.CurrentL3 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_L3]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_CURRENT_LN)) //Divide 1000
                obj.CurrentLn = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_LN]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            // The Convert.ToUInt32 in the test throws for a negative stored value before the else
            // branch is reached.
            if (Variables.ContainsKey(VARIABLES_CURRENT_THD_L1)) //Divide 10
            {
                // 0xFFFF is turned into "0.0" rather than scaled. Any other raw value is shown
                // divided by 10: 253 becomes "25.3".
                if (Convert.ToUInt32(Variables[VARIABLES_CURRENT_THD_L1]) == 0xFFFF)
                    obj.CurrentTHDL1 = "0.0";
                else obj.CurrentTHDL1 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_THD_L1]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_CURRENT_THD_L2)) //Divide 10
            {
                if (Convert.ToUInt32(Variables[VARIABLES_CURRENT_THD_L2]) == 0xFFFF)
                    obj.CurrentTHDL2 = "0.0";
                else obj.CurrentTHDL2 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_THD_L2]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_CURRENT_THD_L3)) //Divide 10
            {
                if (Convert.ToUInt32(Variables[VARIABLES_CURRENT_THD_L3]) == 0xFFFF)
                    obj.CurrentTHDL3 = "0.0";
                else obj.CurrentTHDL3 = (Convert.ToDecimal(Variables[VARIABLES_CURRENT_THD_L3]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            // Frequency is in hundredths: 5002 becomes "50.02".
            if (Variables.ContainsKey(VARIABLES_FREQUENCY)) //Divide 100
                obj.Frequency = (Convert.ToDecimal(Variables[VARIABLES_FREQUENCY]) * 0.01M).ToString("N02", CultureInfo.CurrentCulture);
            // DeviceAddr is the unscaled text of the address stored by the constructor or the
            // MeterAddress setter, unless a parse has since written the same key.
            if (Variables.ContainsKey(VARIABLES_METER_ADDRESS)) obj.DeviceAddr = Variables[VARIABLES_METER_ADDRESS].ToString();
            // Energy values go through double rather than decimal and are not scaled, so the
            // stored number is shown as it is, with three decimals.
            if (Variables.ContainsKey(VARIABLES_REAL_ENERGY_PLUS))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_ENERGY_PLUS]);

                // Bit 0 of the energy flag adds 999999.99 to positive real energy, so a raw 12.5
                // shows as "1,000,012.490" in an en-US culture. Bits 3, 1 and 4 do the same below
                // for negative real, positive reactive and negative reactive energy.
                if (ByteDataHelper.GetBit(flagEnergy, 0))
                    obj.RealEnergyPlus = (tempValue + 999999.99).ToString("N03", CultureInfo.CurrentCulture);
                else
                    obj.RealEnergyPlus = tempValue.ToString("N03", CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_REAL_ENERGY_MINUS))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_ENERGY_MINUS]);

                if (ByteDataHelper.GetBit(flagEnergy, 3))
                    obj.RealEnergyMinus = (tempValue + 999999.99).ToString("N03", CultureInfo.CurrentCulture);
                else
                    obj.RealEnergyMinus = tempValue.ToString("N03", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REACTIVE_ENERGY_PLUS))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_ENERGY_PLUS]);
                if (ByteDataHelper.GetBit(flagEnergy, 1))
                    obj.ReactiveEnergyPlus = (tempValue + 999999.99).ToString("N03", CultureInfo.CurrentCulture);
                else
                    obj.ReactiveEnergyPlus = tempValue.ToString("N03", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REACTIVE_ENERGY_MINUS))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_ENERGY_MINUS]);
                if (ByteDataHelper.GetBit(flagEnergy, 4))
                    obj.ReactiveEnergyMinus = (tempValue + 999999.99).ToString("N03", CultureInfo.CurrentCulture);
                else
                    obj.ReactiveEnergyMinus = tempValue.ToString("N03", CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_DEMAND))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_POWER_DEMAND]);
                // Signed values pass through ByteDataHelper.CheckSign before formatting. Demands
                // use "N2", while the per-phase values just below use default formatting, so how
                // many decimals appear depends on the value.
                obj.ReactivePowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_L1))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_POWER_L1]);
                obj.ReactivePowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_L2))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_POWER_L2]);
                obj.ReactivePowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_L3))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REACTIVE_POWER_L3]);
                obj.ReactivePowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REAL_POWER_DEMAND))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_POWER_DEMAND]);
                obj.RealPowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REAL_POWER_L1))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_POWER_L1]);
                obj.RealPowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REAL_POWER_L2))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_POWER_L2]);
                obj.RealPowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_REAL_POWER_L3))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_REAL_POWER_L3]);
                obj.RealPowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            // Sequence currents use the same 0.001 scale as the phase currents.
            if (Variables.ContainsKey(VARIABLES_SEQ_CURRENT_MINUS)) //Divide 1000
                obj.SeqCurrentMinus = (Convert.ToDecimal(Variables[VARIABLES_SEQ_CURRENT_MINUS]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_SEQ_CURRENT_PLUS)) //Divide 1000
                obj.SeqCurrentPlus = (Convert.ToDecimal(Variables[VARIABLES_SEQ_CURRENT_PLUS]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            // Sequence voltages use the 0.1 voltage scale: a raw 2301 becomes "230.1".
            if (Variables.ContainsKey(VARIABLES_SEQ_PHASE_VOLTAGE_MINUS)) //Divide 10
                obj.SeqPhaseVoltMinus = (Convert.ToDecimal(Variables[VARIABLES_SEQ_PHASE_VOLTAGE_MINUS]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_SEQ_PHASE_VOLTAGE_PLUS)) //Divide 10
                obj.SeqPhaseVoltPlus = (Convert.ToDecimal(Variables[VARIABLES_SEQ_PHASE_VOLTAGE_PLUS]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            // Total apparent power and its max and min are whole numbers through decimal with no
            // sign handling, unlike the real and reactive totals below.
            if (Variables.ContainsKey(VARIABLES_TOTAL_APPARENT_POWER))
                obj.TotalAppPower = Convert.ToDecimal(Variables[VARIABLES_TOTAL_APPARENT_POWER]).ToString("N0", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_TOTAL_APPARENT_POWER))
                obj.MaxTotalAppPower = Convert.ToDecimal(Variables[VARIABLES_MAX_TOTAL_APPARENT_POWER]).ToString("N0", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_TOTAL_APPARENT_POWER))
                obj.MinTotalAppPower = Convert.ToDecimal(Variables[VARIABLES_MIN_TOTAL_APPARENT_POWER]).ToString("N0", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_TOTAL_POWER_FACTOR))//Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_TOTAL_POWER_FACTOR]);
                // 0xFFFF (65535) gives "-". Otherwise the value is in thousandths with two
                // decimals: 985 becomes "0.99" after rounding.
                if (temp == 0xFFFF)
                    obj.TotalPowerFactor = "-";
                else obj.TotalPowerFactor = (temp * 0.001M).ToString("N2", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_TOTAL_REACTIVE_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_TOTAL_REACTIVE_POWER]);
                obj.TotalReactivePower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_TOTAL_REACTIVE_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_TOTAL_REACTIVE_POWER]);
                obj.MaxTotalReactivePower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_TOTAL_REACTIVE_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_TOTAL_REACTIVE_POWER]);
                obj.MinTotalReactivePower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_TOTAL_REAL_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_TOTAL_REAL_POWER]);
                obj.TotalRealPower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_TOTAL_REAL_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_TOTAL_REAL_POWER]);
                obj.MaxTotalRealPower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_TOTAL_REAL_POWER))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_TOTAL_REAL_POWER]);
                obj.MinTotalRealPower = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            // Voltage THD follows the current THD rule exactly: 0xFFFF becomes "0.0", and anything
            // else is tenths shown with one decimal.
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_THD_L1)) //Divide 10
            {
                if (Convert.ToUInt32(Variables[VARIABLES_VOLTAGE_THD_L1]) == 0xFFFF)
                    obj.VoltageTHDL1 = "0.0";
                else obj.VoltageTHDL1 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_THD_L1]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_THD_L2)) //Divide 10
            {
                if (Convert.ToUInt32(Variables[VARIABLES_VOLTAGE_THD_L2]) == 0xFFFF)
                    obj.VoltageTHDL2 = "0.0";
                else obj.VoltageTHDL2 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_THD_L2]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_THD_L3)) //Divide 10
            {
                if (Convert.ToUInt32(Variables[VARIABLES_VOLTAGE_THD_L3]) == 0xFFFF)
                    obj.VoltageTHDL3 = "0.0";
                else obj.VoltageTHDL3 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_THD_L3]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            // Phase and line voltages are tenths with one decimal: a raw 2305 becomes "230.5".
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V1)) //Divide 10
                obj.VoltageV1 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V1]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V12)) //Divide 10
                obj.VoltageV12 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V12]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V2)) //Divide 10
                obj.VoltageV2 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V2]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V23)) //Divide 10
                obj.VoltageV23 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V23]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V3)) //Divide 10
                obj.VoltageV3 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V3]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_V31)) //Divide 10
                obj.VoltageV31 = (Convert.ToDecimal(Variables[VARIABLES_VOLTAGE_V31]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_ZERO_SEQ_CURRENT)) //Divide 1000
                obj.ZeroSeqCurrent = (Convert.ToDecimal(Variables[VARIABLES_ZERO_SEQ_CURRENT]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_ZERO_SEQ_PHASE_VOLTAGE)) //Divide 10
                obj.ZeroSeqPhaseVolt = (Convert.ToDecimal(Variables[VARIABLES_ZERO_SEQ_PHASE_VOLTAGE]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            // Max and min voltages come from the max/min read and use the same 0.1 scale as the
            // live voltages. Their time stamp keys are not read here.
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V1))
            {
                obj.MaxVoltV1 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V1]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V2))
            {
                obj.MaxVoltV2 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V2]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V3))
            {
                obj.MaxVoltV3 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V3]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V1))
            {
                obj.MinVoltV1 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V1]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V2))
            {
                obj.MinVoltV2 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V2]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V3))
            {
                obj.MinVoltV3 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V3]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V12))
            {
                obj.MaxVoltV12 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V12]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V23))
            {
                obj.MaxVoltV23 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V23]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_VOLTAGE_V31))
            {
                obj.MaxVoltV31 = (Convert.ToDecimal(Variables[VARIABLES_MAX_VOLTAGE_V31]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V12))
            {
                obj.MinVoltV12 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V12]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V23))
            {
                obj.MinVoltV23 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V23]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_VOLTAGE_V31))
            {
                obj.MinVoltV31 = (Convert.ToDecimal(Variables[VARIABLES_MIN_VOLTAGE_V31]) * 0.1M).ToString("N01", CultureInfo.CurrentCulture);
            }
            // Max and min currents, and the current demands after them, use the 0.001 scale of the
            // live currents.
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_L1))
                obj.MaxCurrentL1 = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_L1]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_L2))
                obj.MaxCurrentL2 = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_L2]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_L3))
                obj.MaxCurrentL3 = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_L3]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_LN))
                obj.MaxCurrentLn = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_LN]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_L1))
                obj.MinCurrentL1 = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_L1]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_L2))
                obj.MinCurrentL2 = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_L2]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_L3))
                obj.MinCurrentL3 = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_L3]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_LN))
                obj.MinCurrentLn = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_LN]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_DEMAND_A))
                obj.MaxCurrentDemandA = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_DEMAND_A]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_DEMAND_B))
                obj.MaxCurrentDemandB = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_DEMAND_B]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MAX_CURRENT_DEMAND_C))
                obj.MaxCurrentDemandC = (Convert.ToDecimal(Variables[VARIABLES_MAX_CURRENT_DEMAND_C]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_DEMAND_A))
                obj.MinCurrentDemandA = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_DEMAND_A]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_DEMAND_B))
                obj.MinCurrentDemandB = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_DEMAND_B]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_MIN_CURRENT_DEMAND_C))
                obj.MinCurrentDemandC = (Convert.ToDecimal(Variables[VARIABLES_MIN_CURRENT_DEMAND_C]) * 0.001M).ToString("N03", CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_L1)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_POWER_FACTOR_L1]);
                // Per-phase power factors use one decimal, so 985 becomes "1.0" after rounding,
                // unlike the two decimals used for the total.
                if (temp == 0xFFFF)
                    obj.PowerFactorL1 = "-";
                else obj.PowerFactorL1 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_L2)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_POWER_FACTOR_L2]);
                if (temp == 0xFFFF)
                    obj.PowerFactorL2 = "-";
                else obj.PowerFactorL2 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_L3)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_POWER_FACTOR_L3]);
                if (temp == 0xFFFF)
                    obj.PowerFactorL3 = "-";
                else obj.PowerFactorL3 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_POWER_FACTOR_L1))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_POWER_FACTOR_L1]);
                // Sign registers are shown as whole numbers, and 0xFFFF gives "-".
                if (tempSign == 0xFFFF)
                    obj.SignPowerFactorL1 = "-";
                else obj.SignPowerFactorL1 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_POWER_FACTOR_L2))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_POWER_FACTOR_L2]);
                if (tempSign == 0xFFFF)
                    obj.SignPowerFactorL2 = "-";
                else obj.SignPowerFactorL2 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_POWER_FACTOR_L3))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_POWER_FACTOR_L3]);
                if (tempSign == 0xFFFF)
                    obj.SignPowerFactorL3 = "-";
                else obj.SignPowerFactorL3 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }

            // Displacement power factors follow the per-phase power factor rule: 0xFFFF gives "-",
            // and anything else is thousandths shown with one decimal.
            if (Variables.ContainsKey(VARIABLES_DISP_POWER_FACTOR_L1)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_DISP_POWER_FACTOR_L1]);
                if (temp == 0xFFFF)
                    obj.DisplacementPowerFactorL1 = "-";
                else obj.DisplacementPowerFactorL1 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_DISP_POWER_FACTOR_L2)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_DISP_POWER_FACTOR_L2]);
                if (temp == 0xFFFF)
                    obj.DisplacementPowerFactorL2 = "-";
                else obj.DisplacementPowerFactorL2 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_DISP_POWER_FACTOR_L3)) //Divide 0.001
            {
                var temp = Convert.ToDecimal(Variables[VARIABLES_DISP_POWER_FACTOR_L3]);
                if (temp == 0xFFFF)
                    obj.DisplacementPowerFactorL3 = "-";
                else obj.DisplacementPowerFactorL3 = (temp * 0.001M).ToString("N01", CultureInfo.CurrentCulture);
            }
            // The displacement sign keys follow the per-phase sign rule: whole numbers, with
            // 0xFFFF shown as "-".
            if (Variables.ContainsKey(VARIABLES_SIGN_DISP_POWER_FACTOR_L1))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_DISP_POWER_FACTOR_L1]);
                if (tempSign == 0xFFFF)
                    obj.SignDisplacementPowerFactorL1 = "-";
                else obj.SignDisplacementPowerFactorL1 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_DISP_POWER_FACTOR_L2))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_DISP_POWER_FACTOR_L2]);
                if (tempSign == 0xFFFF)
                    obj.SignDisplacementPowerFactorL2 = "-";
                else obj.SignDisplacementPowerFactorL2 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_DISP_POWER_FACTOR_L3))
            {
                var tempSign = Convert.ToDecimal(Variables[VARIABLES_SIGN_DISP_POWER_FACTOR_L3]);
                if (tempSign == 0xFFFF)
                    obj.SignDisplacementPowerFactorL3 = "-";
                else obj.SignDisplacementPowerFactorL3 = tempSign.ToString("N0", CultureInfo.CurrentCulture);
            }
            // Max and min real and reactive demand use CheckSign with two decimals, like the live
            // demands.
            if (Variables.ContainsKey(VARIABLES_MAX_REAL_POWER_DEMAND))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REAL_POWER_DEMAND]);
                obj.MaxRealPowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_APPARENT_POWER_DEMAND))
            {
                // Convert.ToUInt32 throws OverflowException if the stored value is negative.
                obj.MaxAppPowerDemand = Convert.ToUInt32(Variables[VARIABLES_MAX_APPARENT_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REACTIVE_POWER_DEMAND))//Divide 0.01 and Sign
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REACTIVE_POWER_DEMAND]);
                obj.MaxReactivePowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REAL_POWER_DEMAND))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REAL_POWER_DEMAND]);
                obj.MinRealPowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }
            // Min apparent demand uses Convert.ToUInt32 like the max, so a negative stored value
            // throws here too.
            if (Variables.ContainsKey(VARIABLES_MIN_APPARENT_POWER_DEMAND))
            {
                obj.MinAppPowerDemand = Convert.ToUInt32(Variables[VARIABLES_MIN_APPARENT_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REACTIVE_POWER_DEMAND))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REACTIVE_POWER_DEMAND]);
                obj.MinReactivePowerDemand = ByteDataHelper.CheckSign(tempValue).ToString("N2", CultureInfo.CurrentCulture);
            }
            // Per-phase max/min real power is printed like the live per-phase values, through
            // CheckSign and default formatting.
            if (Variables.ContainsKey(VARIABLES_MAX_REAL_POWER_L1))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REAL_POWER_L1]);
                obj.MaxRealPowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REAL_POWER_L2))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REAL_POWER_L2]);
                obj.MaxRealPowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REAL_POWER_L3))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REAL_POWER_L3]);
                obj.MaxRealPowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REAL_POWER_L1))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REAL_POWER_L1]);
                obj.MinRealPowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REAL_POWER_L2))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REAL_POWER_L2]);
                obj.MinRealPowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REAL_POWER_L3))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REAL_POWER_L3]);
                obj.MinRealPowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_SIGN_TOTAL_POWER_FACTOR))
            {
                // The total sign is printed with two decimals, unlike the per-phase signs, and has
                // no 0xFFFF check.
                obj.SignTotalPowerFactor = (Convert.ToDecimal(Variables[VARIABLES_SIGN_TOTAL_POWER_FACTOR])).ToString("N2", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REACTIVE_POWER_L1))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REACTIVE_POWER_L1]);
                obj.MaxReactivePowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REACTIVE_POWER_L2))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REACTIVE_POWER_L2]);
                obj.MaxReactivePowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_REACTIVE_POWER_L3))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MAX_REACTIVE_POWER_L3]);
                obj.MaxReactivePowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REACTIVE_POWER_L1))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REACTIVE_POWER_L1]);
                obj.MinReactivePowerL1 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REACTIVE_POWER_L2))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REACTIVE_POWER_L2]);
                obj.MinReactivePowerL2 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_REACTIVE_POWER_L3))
            {
                tempValue = Convert.ToDouble(Variables[VARIABLES_MIN_REACTIVE_POWER_L3]);
                obj.MinReactivePowerL3 = ByteDataHelper.CheckSign(tempValue).ToString(CultureInfo.CurrentCulture);
            }
            // Max/min apparent power per phase goes through double with N0, so a fractional value
            // is rounded for display: 1234.6 becomes "1,235" under an en-US culture.
            if (Variables.ContainsKey(VARIABLES_MAX_APP_POWER_L1))
            {
                obj.MaxAppPowerL1 = (Convert.ToDouble(Variables[VARIABLES_MAX_APP_POWER_L1])).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_APP_POWER_L2))
            {
                obj.MaxAppPowerL2 = (Convert.ToDouble(Variables[VARIABLES_MAX_APP_POWER_L2])).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MAX_APP_POWER_L3))
            {
                obj.MaxAppPowerL3 = (Convert.ToDouble(Variables[VARIABLES_MAX_APP_POWER_L3])).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_APP_POWER_L1))
            {
                obj.MinAppPowerL1 = (Convert.ToDouble(Variables[VARIABLES_MIN_APP_POWER_L1])).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_APP_POWER_L2))
            {
                obj.MinAppPowerL2 = (Convert.ToDouble(Variables[VARIABLES_MIN_APP_POWER_L2])).ToString("N0", CultureInfo.CurrentCulture);
            }
            if (Variables.ContainsKey(VARIABLES_MIN_APP_POWER_L3))
            {
                obj.MinAppPowerL3 = (Convert.ToDouble(Variables[VARIABLES_MIN_APP_POWER_L3])).ToString("N0", CultureInfo.CurrentCulture);
            }
            // ComStatus reflects the last operation of any kind, write included, not only the read
            // that filled these values.
            obj.ComStatus = ComunicationStatus.ToString();
            return jSerializer.Serialize(obj);
        }

        /// <summary>
        /// Copies each configuration variable as raw text, with no scaling. Keys that are missing
        /// stay at the default.
        /// </summary>
        public virtual string GetJsonObjConfigString()
        {
            // Values are the stored objects' own ToString() text, with no scaling and no culture
            // argument.
            var jSerializer = new JavaScriptSerializer();
            var obj = new JsonObjMeterConfig();
            obj.DeviceId = DeviceId;
            if (Variables.ContainsKey(VARIABLES_CONFIG_CT_RATIO_PRIMARY))
                obj.CtRatioPrimary = Variables[VARIABLES_CONFIG_CT_RATIO_PRIMARY].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_CT_RATIO_SECONDARY))
                obj.CtRatioSecondary = Variables[VARIABLES_CONFIG_CT_RATIO_SECONDARY].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_CURRENT_DEMAND_INTERVAL))
                obj.CurrentDemandInterval = Variables[VARIABLES_CONFIG_CURRENT_DEMAND_INTERVAL].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_CURRENT_DEMAND_SUB_INTERVAL))
                obj.CurrentDemandSubInterval = Variables[VARIABLES_CONFIG_CURRENT_DEMAND_SUB_INTERVAL].ToString();
            // Days, Hours and Minutes are reported as three separate fields, just as they are
            // stored.
            if (Variables.ContainsKey(VARIABLES_CONFIG_DAYS))
                obj.Days = Variables[VARIABLES_CONFIG_DAYS].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_HOURS))
                obj.Hours = Variables[VARIABLES_CONFIG_HOURS].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_MAX_DEMAND_CLEAR))
                obj.MaxDemandClear = Variables[VARIABLES_CONFIG_MAX_DEMAND_CLEAR].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_MINUTES))
                obj.Minutes = Variables[VARIABLES_CONFIG_MINUTES].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_NEUTRAL_SET))
                obj.NeutralSet = Variables[VARIABLES_CONFIG_NEUTRAL_SET].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_POWER_DEMAND_INTERVAL))
                obj.PowerDemandInterval = Variables[VARIABLES_CONFIG_POWER_DEMAND_INTERVAL].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_POWER_DEMAND_SUB_INTERVAL))
                obj.PowerDemandSubInterval = Variables[VARIABLES_CONFIG_POWER_DEMAND_SUB_INTERVAL].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_PT_PRIMARY))
                obj.PtPrimary = Variables[VARIABLES_CONFIG_PT_PRIMARY].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_PT_SECONDARY))
                obj.PtSecondary = Variables[VARIABLES_CONFIG_PT_SECONDARY].ToString();
            if (Variables.ContainsKey(VARIABLES_CONFIG_SYSTEM_SCROLL))
                obj.SystemScroll = Variables[VARIABLES_CONFIG_SYSTEM_SCROLL].ToString();
            obj.ComStatus = ComunicationStatus.ToString();
            return jSerializer.Serialize(obj);
        }

        /// <summary>
        /// Copies the raw harmonic values for phases A, B and C unscaled. Property names pair with
        /// the keys in order: FA, A2..A32, then the B and C sets.
        /// </summary>
        public virtual string GetJsonOnjCurrentHarmonic()
        {
            var jSerializer = new JavaScriptSerializer();
            var obj = new JsonObjMeterCurrentHarmonic();
            // Only DeviceId and the harmonic fields are set; unlike the status and config JSON, no
            // ComStatus is written.
            obj.DeviceId = DeviceId;
            // Raw text with no scaling and no culture argument. A key missing from Variables
            // leaves its field unset.
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_A)) obj.FA = Variables[VARIABLES_FUNDAMENTAL_A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_2A)) obj.A2 = Variables[VARIABLES_CURRENT_2A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_3A)) obj.A3 = Variables[VARIABLES_CURRENT_3A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_4A)) obj.A4 = Variables[VARIABLES_CURRENT_4A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_5A)) obj.A5 = Variables[VARIABLES_CURRENT_5A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_6A)) obj.A6 = Variables[VARIABLES_CURRENT_6A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_7A)) obj.A7 = Variables[VARIABLES_CURRENT_7A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_8A)) obj.A8 = Variables[VARIABLES_CURRENT_8A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_9A)) obj.A9 = Variables[VARIABLES_CURRENT_9A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_10A)) obj.A10 = Variables[VARIABLES_CURRENT_10A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_11A)) obj.A11 = Variables[VARIABLES_CURRENT_11A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_12A)) obj.A12 = Variables[VARIABLES_CURRENT_12A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_13A)) obj.A13 = Variables[VARIABLES_CURRENT_13A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_14A)) obj.A14 = Variables[VARIABLES_CURRENT_14A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_15A)) obj.A15 = Variables[VARIABLES_CURRENT_15A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_16A)) obj.A16 = Variables[VARIABLES_CURRENT_16A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_17A)) obj.A17 = Variables[VARIABLES_CURRENT_17A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_18A)) obj.A18 = Variables[VARIABLES_CURRENT_18A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_19A)) obj.A19 = Variables[VARIABLES_CURRENT_19A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_20A)) obj.A20 = Variables[VARIABLES_CURRENT_20A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_21A)) obj.A21 = Variables[VARIABLES_CURRENT_21A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_22A)) obj.A22 = Variables[VARIABLES_CURRENT_22A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_23A)) obj.A23 = Variables[VARIABLES_CURRENT_23A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_24A)) obj.A24 = Variables[VARIABLES_CURRENT_24A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_25A)) obj.A25 = Variables[VARIABLES_CURRENT_25A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_26A)) obj.A26 = Variables[VARIABLES_CURRENT_26A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_27A)) obj.A27 = Variables[VARIABLES_CURRENT_27A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_28A)) obj.A28 = Variables[VARIABLES_CURRENT_28A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_29A)) obj.A29 = Variables[VARIABLES_CURRENT_29A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_30A)) obj.A30 = Variables[VARIABLES_CURRENT_30A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_31A)) obj.A31 = Variables[VARIABLES_CURRENT_31A].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_32A)) obj.A32 = Variables[VARIABLES_CURRENT_32A].ToString();
            //------
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_B)) obj.FB = Variables[VARIABLES_FUNDAMENTAL_B].ToString();
            // The B set starts with its fundamental FB, then B2..B32, mirroring phase A.
            if (Variables.ContainsKey(VARIABLES_CURRENT_2B)) obj.B2 = Variables[VARIABLES_CURRENT_2B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_3B)) obj.B3 = Variables[VARIABLES_CURRENT_3B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_4B)) obj.B4 = Variables[VARIABLES_CURRENT_4B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_5B)) obj.B5 = Variables[VARIABLES_CURRENT_5B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_6B)) obj.B6 = Variables[VARIABLES_CURRENT_6B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_7B)) obj.B7 = Variables[VARIABLES_CURRENT_7B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_8B)) obj.B8 = Variables[VARIABLES_CURRENT_8B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_9B)) obj.B9 = Variables[VARIABLES_CURRENT_9B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_10B)) obj.B10 = Variables[VARIABLES_CURRENT_10B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_11B)) obj.B11 = Variables[VARIABLES_CURRENT_11B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_12B)) obj.B12 = Variables[VARIABLES_CURRENT_12B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_13B)) obj.B13 = Variables[VARIABLES_CURRENT_13B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_14B)) obj.B14 = Variables[VARIABLES_CURRENT_14B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_15B)) obj.B15 = Variables[VARIABLES_CURRENT_15B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_16B)) obj.B16 = Variables[VARIABLES_CURRENT_16B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_17B)) obj.B17 = Variables[VARIABLES_CURRENT_17B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_18B)) obj.B18 = Variables[VARIABLES_CURRENT_18B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_19B)) obj.B19 = Variables[VARIABLES_CURRENT_19B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_20B)) obj.B20 = Variables[VARIABLES_CURRENT_20B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_21B)) obj.B21 = Variables[VARIABLES_CURRENT_21B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_22B)) obj.B22 = Variables[VARIABLES_CURRENT_22B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_23B)) obj.B23 = Variables[VARIABLES_CURRENT_23B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_24B)) obj.B24 = Variables[VARIABLES_CURRENT_24B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_25B)) obj.B25 = Variables[VARIABLES_CURRENT_25B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_26B)) obj.B26 = Variables[VARIABLES_CURRENT_26B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_27B)) obj.B27 = Variables[VARIABLES_CURRENT_27B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_28B)) obj.B28 = Variables[VARIABLES_CURRENT_28B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_29B)) obj.B29 = Variables[VARIABLES_CURRENT_29B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_30B)) obj.B30 = Variables[VARIABLES_CURRENT_30B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_31B)) obj.B31 = Variables[VARIABLES_CURRENT_31B].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_32B)) obj.B32 = Variables[VARIABLES_CURRENT_32B].ToString();
            //------
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_C)) obj.FC = Variables[VARIABLES_FUNDAMENTAL_C].ToString();
            // Phase C mirrors A and B. With the three fundamentals, this method copies up to 96
            // fields.
            if (Variables.ContainsKey(VARIABLES_CURRENT_2C)) obj.C2 = Variables[VARIABLES_CURRENT_2C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_3C)) obj.C3 = Variables[VARIABLES_CURRENT_3C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_4C)) obj.C4 = Variables[VARIABLES_CURRENT_4C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_5C)) obj.C5 = Variables[VARIABLES_CURRENT_5C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_6C)) obj.C6 = Variables[VARIABLES_CURRENT_6C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_7C)) obj.C7 = Variables[VARIABLES_CURRENT_7C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_8C)) obj.C8 = Variables[VARIABLES_CURRENT_8C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_9C)) obj.C9 = Variables[VARIABLES_CURRENT_9C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_10C)) obj.C10 = Variables[VARIABLES_CURRENT_10C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_11C)) obj.C11 = Variables[VARIABLES_CURRENT_11C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_12C)) obj.C12 = Variables[VARIABLES_CURRENT_12C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_13C)) obj.C13 = Variables[VARIABLES_CURRENT_13C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_14C)) obj.C14 = Variables[VARIABLES_CURRENT_14C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_15C)) obj.C15 = Variables[VARIABLES_CURRENT_15C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_16C)) obj.C16 = Variables[VARIABLES_CURRENT_16C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_17C)) obj.C17 = Variables[VARIABLES_CURRENT_17C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_18C)) obj.C18 = Variables[VARIABLES_CURRENT_18C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_19C)) obj.C19 = Variables[VARIABLES_CURRENT_19C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_20C)) obj.C20 = Variables[VARIABLES_CURRENT_20C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_21C)) obj.C21 = Variables[VARIABLES_CURRENT_21C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_22C)) obj.C22 = Variables[VARIABLES_CURRENT_22C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_23C)) obj.C23 = Variables[VARIABLES_CURRENT_23C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_24C)) obj.C24 = Variables[VARIABLES_CURRENT_24C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_25C)) obj.C25 = Variables[VARIABLES_CURRENT_25C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_26C)) obj.C26 = Variables[VARIABLES_CURRENT_26C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_27C)) obj.C27 = Variables[VARIABLES_CURRENT_27C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_28C)) obj.C28 = Variables[VARIABLES_CURRENT_28C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_29C)) obj.C29 = Variables[VARIABLES_CURRENT_29C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_30C)) obj.C30 = Variables[VARIABLES_CURRENT_30C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_31C)) obj.C31 = Variables[VARIABLES_CURRENT_31C].ToString();
            if (Variables.ContainsKey(VARIABLES_CURRENT_32C)) obj.C32 = Variables[VARIABLES_CURRENT_32C].ToString();
            return jSerializer.Serialize(obj);
        }

        /// <summary>
        /// Same layout as the current harmonic JSON, using the AN/BN/CN voltage keys.
        /// </summary>
        public virtual string GetJsonObjVoltageHarmonice()
        {
            var jSerializer = new JavaScriptSerializer();
            var obj = new JsonObjMeterVoltageHarmonic();
            // As in the current harmonic JSON, no ComStatus is set here.
            obj.DeviceId = DeviceId;

            // Fields FAN and AN2..AN32 take the AN keys; the constants named VOLTAGE_nA hold the
            // AN text.
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_AN)) obj.FAN = Variables[VARIABLES_FUNDAMENTAL_AN].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_2A)) obj.AN2 = Variables[VARIABLES_VOLTAGE_2A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_3A)) obj.AN3 = Variables[VARIABLES_VOLTAGE_3A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_4A)) obj.AN4 = Variables[VARIABLES_VOLTAGE_4A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_5A)) obj.AN5 = Variables[VARIABLES_VOLTAGE_5A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_6A)) obj.AN6 = Variables[VARIABLES_VOLTAGE_6A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_7A)) obj.AN7 = Variables[VARIABLES_VOLTAGE_7A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_8A)) obj.AN8 = Variables[VARIABLES_VOLTAGE_8A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_9A)) obj.AN9 = Variables[VARIABLES_VOLTAGE_9A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_10A)) obj.AN10 = Variables[VARIABLES_VOLTAGE_10A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_11A)) obj.AN11 = Variables[VARIABLES_VOLTAGE_11A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_12A)) obj.AN12 = Variables[VARIABLES_VOLTAGE_12A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_13A)) obj.AN13 = Variables[VARIABLES_VOLTAGE_13A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_14A)) obj.AN14 = Variables[VARIABLES_VOLTAGE_14A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_15A)) obj.AN15 = Variables[VARIABLES_VOLTAGE_15A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_16A)) obj.AN16 = Variables[VARIABLES_VOLTAGE_16A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_17A)) obj.AN17 = Variables[VARIABLES_VOLTAGE_17A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_18A)) obj.AN18 = Variables[VARIABLES_VOLTAGE_18A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_19A)) obj.AN19 = Variables[VARIABLES_VOLTAGE_19A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_20A)) obj.AN20 = Variables[VARIABLES_VOLTAGE_20A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_21A)) obj.AN21 = Variables[VARIABLES_VOLTAGE_21A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_22A)) obj.AN22 = Variables[VARIABLES_VOLTAGE_22A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_23A)) obj.AN23 = Variables[VARIABLES_VOLTAGE_23A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_24A)) obj.AN24 = Variables[VARIABLES_VOLTAGE_24A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_25A)) obj.AN25 = Variables[VARIABLES_VOLTAGE_25A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_26A)) obj.AN26 = Variables[VARIABLES_VOLTAGE_26A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_27A)) obj.AN27 = Variables[VARIABLES_VOLTAGE_27A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_28A)) obj.AN28 = Variables[VARIABLES_VOLTAGE_28A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_29A)) obj.AN29 = Variables[VARIABLES_VOLTAGE_29A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_30A)) obj.AN30 = Variables[VARIABLES_VOLTAGE_30A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_31A)) obj.AN31 = Variables[VARIABLES_VOLTAGE_31A].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_32A)) obj.AN32 = Variables[VARIABLES_VOLTAGE_32A].ToString();
            //------
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_BN)) obj.FBN = Variables[VARIABLES_FUNDAMENTAL_BN].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_2B)) obj.BN2 = Variables[VARIABLES_VOLTAGE_2B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_3B)) obj.BN3 = Variables[VARIABLES_VOLTAGE_3B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_4B)) obj.BN4 = Variables[VARIABLES_VOLTAGE_4B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_5B)) obj.BN5 = Variables[VARIABLES_VOLTAGE_5B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_6B)) obj.BN6 = Variables[VARIABLES_VOLTAGE_6B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_7B)) obj.BN7 = Variables[VARIABLES_VOLTAGE_7B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_8B)) obj.BN8 = Variables[VARIABLES_VOLTAGE_8B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_9B)) obj.BN9 = Variables[VARIABLES_VOLTAGE_9B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_10B)) obj.BN10 = Variables[VARIABLES_VOLTAGE_10B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_11B)) obj.BN11 = Variables[VARIABLES_VOLTAGE_11B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_12B)) obj.BN12 = Variables[VARIABLES_VOLTAGE_12B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_13B)) obj.BN13 = Variables[VARIABLES_VOLTAGE_13B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_14B)) obj.BN14 = Variables[VARIABLES_VOLTAGE_14B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_15B)) obj.BN15 = Variables[VARIABLES_VOLTAGE_15B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_16B)) obj.BN16 = Variables[VARIABLES_VOLTAGE_16B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_17B)) obj.BN17 = Variables[VARIABLES_VOLTAGE_17B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_18B)) obj.BN18 = Variables[VARIABLES_VOLTAGE_18B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_19B)) obj.BN19 = Variables[VARIABLES_VOLTAGE_19B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_20B)) obj.BN20 = Variables[VARIABLES_VOLTAGE_20B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_21B)) obj.BN21 = Variables[VARIABLES_VOLTAGE_21B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_22B)) obj.BN22 = Variables[VARIABLES_VOLTAGE_22B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_23B)) obj.BN23 = Variables[VARIABLES_VOLTAGE_23B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_24B)) obj.BN24 = Variables[VARIABLES_VOLTAGE_24B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_25B)) obj.BN25 = Variables[VARIABLES_VOLTAGE_25B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_26B)) obj.BN26 = Variables[VARIABLES_VOLTAGE_26B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_27B)) obj.BN27 = Variables[VARIABLES_VOLTAGE_27B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_28B)) obj.BN28 = Variables[VARIABLES_VOLTAGE_28B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_29B)) obj.BN29 = Variables[VARIABLES_VOLTAGE_29B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_30B)) obj.BN30 = Variables[VARIABLES_VOLTAGE_30B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_31B)) obj.BN31 = Variables[VARIABLES_VOLTAGE_31B].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_32B)) obj.BN32 = Variables[VARIABLES_VOLTAGE_32B].ToString();
            //------
            if (Variables.ContainsKey(VARIABLES_FUNDAMENTAL_CN)) obj.FCN = Variables[VARIABLES_FUNDAMENTAL_CN].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_2C)) obj.CN2 = Variables[VARIABLES_VOLTAGE_2C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_3C)) obj.CN3 = Variables[VARIABLES_VOLTAGE_3C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_4C)) obj.CN4 = Variables[VARIABLES_VOLTAGE_4C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_5C)) obj.CN5 = Variables[VARIABLES_VOLTAGE_5C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_6C)) obj.CN6 = Variables[VARIABLES_VOLTAGE_6C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_7C)) obj.CN7 = Variables[VARIABLES_VOLTAGE_7C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_8C)) obj.CN8 = Variables[VARIABLES_VOLTAGE_8C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_9C)) obj.CN9 = Variables[VARIABLES_VOLTAGE_9C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_10C)) obj.CN10 = Variables[VARIABLES_VOLTAGE_10C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_11C)) obj.CN11 = Variables[VARIABLES_VOLTAGE_11C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_12C)) obj.CN12 = Variables[VARIABLES_VOLTAGE_12C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_13C)) obj.CN13 = Variables[VARIABLES_VOLTAGE_13C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_14C)) obj.CN14 = Variables[VARIABLES_VOLTAGE_14C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_15C)) obj.CN15 = Variables[VARIABLES_VOLTAGE_15C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_16C)) obj.CN16 = Variables[VARIABLES_VOLTAGE_16C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_17C)) obj.CN17 = Variables[VARIABLES_VOLTAGE_17C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_18C)) obj.CN18 = Variables[VARIABLES_VOLTAGE_18C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_19C)) obj.CN19 = Variables[VARIABLES_VOLTAGE_19C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_20C)) obj.CN20 = Variables[VARIABLES_VOLTAGE_20C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_21C)) obj.CN21 = Variables[VARIABLES_VOLTAGE_21C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_22C)) obj.CN22 = Variables[VARIABLES_VOLTAGE_22C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_23C)) obj.CN23 = Variables[VARIABLES_VOLTAGE_23C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_24C)) obj.CN24 = Variables[VARIABLES_VOLTAGE_24C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_25C)) obj.CN25 = Variables[VARIABLES_VOLTAGE_25C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_26C)) obj.CN26 = Variables[VARIABLES_VOLTAGE_26C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_27C)) obj.CN27 = Variables[VARIABLES_VOLTAGE_27C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_28C)) obj.CN28 = Variables[VARIABLES_VOLTAGE_28C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_29C)) obj.CN29 = Variables[VARIABLES_VOLTAGE_29C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_30C)) obj.CN30 = Variables[VARIABLES_VOLTAGE_30C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_31C)) obj.CN31 = Variables[VARIABLES_VOLTAGE_31C].ToString();
            if (Variables.ContainsKey(VARIABLES_VOLTAGE_32C)) obj.CN32 = Variables[VARIABLES_VOLTAGE_32C].ToString();
            return jSerializer.Serialize(obj);
        }

        /// <summary>
        /// Each present key is converted with Convert.ToUInt32 and divided by its own divisor: a
        /// raw 2305 with divisor 10 gives "230.5". A negative stored value throws, and a divisor of
        /// 0 yields Infinity, or NaN when the value is also 0.
        /// </summary>
        public virtual string GetJsonDeviceThreeValuesString(string valueKey1, decimal valueDivided1, string valueKey2, decimal valueDivided2, string valueKey3, decimal valueDivided3)
        {
            var jSerializer = new JavaScriptSerializer();
            var obj = new JsonObjDeviceThreeValues();
            // The uint is divided as a double, so the quotient keeps its fraction: 2305 over 100
            // gives "23.05" under an en-US culture. An absent key leaves its field unset while the
            // others are still filled.
            if (Variables.ContainsKey(valueKey1)) obj.Value1 = ((Convert.ToUInt32(Variables[valueKey1])) / (double)valueDivided1).ToString(CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(valueKey2)) obj.Value2 = ((Convert.ToUInt32(Variables[valueKey2])) / (double)valueDivided2).ToString(CultureInfo.CurrentCulture);
            if (Variables.ContainsKey(valueKey3)) obj.Value3 = ((Convert.ToUInt32(Variables[valueKey3])) / (double)valueDivided3).ToString(CultureInfo.CurrentCulture);
            // ComStatus is copied as in the status JSON; DeviceId is not.
            obj.ComStatus = ComunicationStatus.ToString();
            return jSerializer.Serialize(obj);
        }

        /// <summary>
        /// Turns status JSON back into an object. JavaScriptSerializer throws on malformed text.
        /// </summary>
        public static JsonObjMeterStatus GetJsonObjMeterStatus(string jsonObjString)
        {
            // A new serializer per call. Field names in the text must match the JsonObjMeterStatus
            // properties, and output from GetJsonObjStatusString comes back as the same formatted
            // strings, separators included.
            var jSerializer = new JavaScriptSerializer();
            return jSerializer.Deserialize(jsonObjString, typeof(JsonObjMeterStatus)) as JsonObjMeterStatus;
        }

        /// <summary>
        /// Config counterpart; its fields come back as the raw text GetJsonObjConfigString wrote.
        /// </summary>
        public static JsonObjMeterConfig GetJsonObjMeterConfig(string jsonObjString)
        {
            var jSerializer = new JavaScriptSerializer();
            return jSerializer.Deserialize(jsonObjString, typeof(JsonObjMeterConfig)) as JsonObjMeterConfig;
        }

        public static JsonObjMeterCurrentHarmonic GetJsonObjMeterCurrentHarmonic(string jsonObjString)
        {
            var jSerializer = new JavaScriptSerializer();
            return jSerializer.Deserialize(jsonObjString, typeof(JsonObjMeterCurrentHarmonic)) as JsonObjMeterCurrentHarmonic;
        }

        public static JsonObjMeterVoltageHarmonic GetJsonObjMeterVoltageHarmonic(string jsonObjString)
        {
            var jSerializer = new JavaScriptSerializer();
            return jSerializer.Deserialize(jsonObjString, typeof(JsonObjMeterVoltageHarmonic)) as JsonObjMeterVoltageHarmonic;
        }

        #endregion Public Methods
    }
}
