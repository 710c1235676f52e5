/*
 * Holds one meter's full status snapshot as flat public strings. It covers identity (firmware,
 * device id and address), energy counters, instantaneous powers, currents, voltages, harmonic
 * distortion, demand figures, sequence values, running maxima and minima, power factors with their
 * signs, and per-phase energies. Apart from ObjMsgType, preset to "MeterStatus", every field
 * starts as an empty string, so a field the producer skips stays "" rather than null. No field is
 * parsed or checked here, and no field is computed from another.
 */
using System.Net.NetworkInformation;

namespace FenneLix.Common.Framework
{
    public class JsonObjMeterStatus
    {
        public string ObjMsgType = "MeterStatus";
        public string Firmware = string.Empty;
        public string DeviceId = string.Empty;
        public string DeviceAddr = string.Empty;
        /// <summary>
        /// Energy totals are split into Plus and Minus fields, with one ApparentEnergy total. Each
        /// is an independent string, so any net value must be computed by the reader after parsing
        /// both.
        /// </summary>
        public string RealEnergyPlus = string.Empty;
        public string RealEnergyMinus = string.Empty;
        public string ApparentEnergy = string.Empty;
        public string ReactiveEnergyPlus = string.Empty;
        public string ReactiveEnergyMinus = string.Empty;
        public string TotalRealPower = string.Empty;
        public string TotalAppPower = string.Empty;
        public string TotalReactivePower = string.Empty;
        /// <summary>
        /// TotalPowerFactor and SignTotalPowerFactor are kept apart, and nothing here joins the
        /// value to its sign. Code that fills or reads one must handle the other. The same split
        /// holds for the per-phase PowerFactor and DisplacementPowerFactor fields further down.
        /// </summary>
        public string TotalPowerFactor = string.Empty;
        public string SignTotalPowerFactor = string.Empty;
        public string Frequency = string.Empty;
        /// <summary>
        /// Currents are named L1 to L3 plus Ln. Voltages are named both by phase pair (V12, V23,
        /// V31) and by single phase (V1 to V3). The Max and Min fields further down reuse exactly
        /// these suffixes.
        /// </summary>
        public string CurrentL1 = string.Empty;
        public string CurrentL2 = string.Empty;
        public string CurrentL3 = string.Empty;
        public string CurrentLn = string.Empty;
        public string VoltageV12 = string.Empty;
        public string VoltageV23 = string.Empty;
        public string VoltageV31 = string.Empty;
        public string VoltageV1 = string.Empty;
        public string VoltageV2 = string.Empty;
        public string VoltageV3 = string.Empty;
        public string RealPowerL1 = string.Empty;
        public string RealPowerL2 = string.Empty;
        public string RealPowerL3 = string.Empty;
        public string AppPowerL1 = string.Empty;
        public string AppPowerL2 = string.Empty;
        public string AppPowerL3 = string.Empty;
        public string ReactivePowerL1 = string.Empty;
        public string ReactivePowerL2 = string.Empty;
        public string ReactivePowerL3 = string.Empty;
        public string CurrentTHDL1 = string.Empty;
        public string CurrentTHDL2 = string.Empty;
        public string CurrentTHDL3 = string.Empty;
        public string VoltageTHDL1 = string.Empty;
        public string VoltageTHDL2 = string.Empty;
        public string VoltageTHDL3 = string.Empty;
        /// <summary>
        /// This flag is held as a string like the readings, so a test on it must compare text, not
        /// a bool.
        /// </summary>
        public string EnergyFullFlag = string.Empty;
        /// <summary>
        /// Demand currents use A, B, C suffixes, unlike the L1 to L3 suffixes of the instantaneous
        /// currents above, so mapping code cannot reuse one suffix list for both.
        /// </summary>
        public string CurrentDemandA = string.Empty;
        public string CurrentDemandB = string.Empty;
        public string CurrentDemandC = string.Empty;
        public string RealPowerDemand = string.Empty;
        public string ReactivePowerDemand = string.Empty;
        public string AppPowerDemand = string.Empty;
        public string MaxRealPowerDemand = string.Empty;
        public string MaxReactivePowerDemand = string.Empty;
        public string MaxAppPowerDemand = string.Empty;
        public string MinRealPowerDemand = string.Empty;
        public string MinReactivePowerDemand = string.Empty;
        public string MinAppPowerDemand = string.Empty;
        public string SeqCurrentPlus = string.Empty;
        public string SeqCurrentMinus = string.Empty;
        public string ZeroSeqCurrent = string.Empty;
        public string SeqPhaseVoltPlus = string.Empty;
        public string SeqPhaseVoltMinus = string.Empty;
        public string ZeroSeqPhaseVolt = string.Empty;
        public string ComStatus = string.Empty;
        /// <summary>
        /// Max and Min values are independent strings, and nothing keeps a Max at or above its Min.
        /// Because they are text, comparing them directly is lexical: "9" sorts after "10". Parse
        /// them before comparing.
        /// </summary>
        public string MaxVoltV12 = string.Empty;
        public string MaxVoltV23 = string.Empty;
        public string MaxVoltV31 = string.Empty;
        public string MinVoltV12 = string.Empty;
        public string MinVoltV23 = string.Empty;
        public string MinVoltV31 = string.Empty;
        public string MaxVoltV1 = string.Empty;
        public string MaxVoltV2 = string.Empty;
        public string MaxVoltV3 = string.Empty;
        public string MinVoltV1 = string.Empty;
        public string MinVoltV2 = string.Empty;
        public string MinVoltV3 = string.Empty;
        public string MaxCurrentL1 = string.Empty;
        public string MaxCurrentL2 = string.Empty;
        public string MaxCurrentL3 = string.Empty;
        public string MaxCurrentLn = string.Empty;
        public string MinCurrentL1 = string.Empty;
        public string MinCurrentL2 = string.Empty;
        public string MinCurrentL3 = string.Empty;
        public string MinCurrentLn = string.Empty;
        public string MaxCurrentDemandA = string.Empty;
        public string MaxCurrentDemandB = string.Empty;
        public string MaxCurrentDemandC = string.Empty;
        public string MinCurrentDemandA = string.Empty;
        public string MinCurrentDemandB = string.Empty;
        public string MinCurrentDemandC = string.Empty;
        public string MaxRealPowerL1 = string.Empty;
        public string MaxRealPowerL2 = string.Empty;
        public string MaxRealPowerL3 = string.Empty;
        public string MinRealPowerL1 = string.Empty;
        public string MinRealPowerL2 = string.Empty;
        public string MinRealPowerL3 = string.Empty;
        public string MaxAppPowerL1 = string.Empty;
        public string MaxAppPowerL2 = string.Empty;
        public string MaxAppPowerL3 = string.Empty;
        public string MinAppPowerL1 = string.Empty;
        public string MinAppPowerL2 = string.Empty;
        public string MinAppPowerL3 = string.Empty;
        public string MaxReactivePowerL1 = string.Empty;
        public string MaxReactivePowerL2 = string.Empty;
        public string MaxReactivePowerL3 = string.Empty;
        public string MinReactivePowerL1 = string.Empty;
        public string MinReactivePowerL2 = string.Empty;
        public string MinReactivePowerL3 = string.Empty;
        public string MaxTotalRealPower = string.Empty;
        public string MaxTotalAppPower = string.Empty;
        public string MaxTotalReactivePower = string.Empty;
        public string MinTotalRealPower = string.Empty;
        public string MinTotalAppPower = string.Empty;
        public string MinTotalReactivePower = string.Empty;
        /// <summary>
        /// Demand timestamps are plain strings with no format enforced here, so parsing them into a
        /// date depends on the format the producer wrote.
        /// </summary>
        public string MaxRealPowerDemandDateTime = string.Empty;
        public string MaxReactivePowerDemandDateTime = string.Empty;
        public string MaxAppPowerDemandDateTime = string.Empty;
        public string PowerFactorL1 = string.Empty;
        public string PowerFactorL2 = string.Empty;
        public string PowerFactorL3 = string.Empty;
        public string SignPowerFactorL1 = string.Empty;
        public string SignPowerFactorL2 = string.Empty;
        public string SignPowerFactorL3 = string.Empty;
        public string DisplacementPowerFactorL1 = string.Empty;
        public string DisplacementPowerFactorL2 = string.Empty;
        public string DisplacementPowerFactorL3 = string.Empty;
        public string SignDisplacementPowerFactorL1 = string.Empty;
        public string SignDisplacementPowerFactorL2 = string.Empty;
        public string SignDisplacementPowerFactorL3 = string.Empty;
        /// <summary>
        /// Per-phase energies use A, B, C with Import and Export suffixes, while the totals above
        /// use Plus and Minus. The two sets are separate fields, and nothing here checks that the
        /// phase values add up to a total.
        /// </summary>
        public string RealEnergyAImport = string.Empty;
        public string RealEnergyBImport = string.Empty;
        public string RealEnergyCImport = string.Empty;
        public string RealEnergyAExport = string.Empty;
        public string RealEnergyBExport = string.Empty;
        public string RealEnergyCExport = string.Empty;
        public string ReactiveEnergyAImport = string.Empty;
        public string ReactiveEnergyBImport = string.Empty;
        public string ReactiveEnergyCImport = string.Empty;
        public string ReactiveEnergyAExport = string.Empty;
        public string ReactiveEnergyBExport = string.Empty;
        public string ReactiveEnergyCExport = string.Empty;
        public string ApparentEnergyA = string.Empty;
        public string ApparentEnergyB = string.Empty;
        public string ApparentEnergyC = string.Empty;
    }
}
