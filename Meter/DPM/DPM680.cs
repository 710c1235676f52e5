/*
 * Converts the raw readings held in the inherited Variables map into one JSON status string for
 * this meter model, and exposes fixed slave record and slave counts through two sealed overrides.
 * GetJsonObjStatusString fills a single JsonObjMeterStatus. DeviceId and Firmware come from
 * inherited properties. Each reading is looked up by key, scaled by a fixed power of ten and
 * formatted with the current culture, and 65535 is treated as a marker in the THD, power factor
 * and sign readings. Signed energy totals are routed between Plus and Minus fields, so the order
 * of those blocks matters. The communication status is read last and the whole object is
 * serialized in one call, so a failed conversion yields an exception and no string.
 */
using System;
using System.Globalization;
using System.IO;
using System.Web.Script.Serialization;
using FenneLix.Common;
using FenneLix.Common.Framework;
using FenneLix.Common.Util;

namespace FenneLix.Meter.DPM680
{
    /// <summary>
    /// Driver for one meter model. It fixes the record and slave counts and turns the raw values in
    /// Variables into a serialized status object.
    /// </summary>
    public class DPM680 : MeterBase
    {
        /// <summary>
        /// The configuration stream and relay address are passed to MeterBase unchanged. This
        /// constructor adds nothing of its own.
        /// </summary>
        public DPM680(Stream xmlStreamConfiguration, uint relayAddress)
            : base(xmlStreamConfiguration, relayAddress)
        {
        }

        /// <summary>
        /// Sealed so that a subclass cannot change the record count this driver fixes.
        /// </summary>
        public override sealed int SlaveRecord => 89;

        /// <summary>
        /// Sealed for the same reason as SlaveRecord, here for the number of slaves.
        /// </summary>
        public override sealed int TotalSlave => 16;

        /// <summary>
        /// Builds the JSON status from whatever readings are in Variables. A key that is absent
        /// leaves its field unset instead of failing, so a partial read still produces a status. A
        /// value that cannot be converted, or does not fit the target type, throws and aborts the
        /// whole status.
        /// </summary>
        public override string GetJsonObjStatusString()
        {
            // Any conversion or serialization exception is passed to the caller. No partial JSON
            // is returned.
            try
            {
                // A new serializer is created on each call and used only in the final return, so
                // no serializer state is kept from one status request to the next.
                var jsSerializer = new JavaScriptSerializer();
                // Every block below writes into this one object. A field is set only by the block
                // whose key is present, so one call can return a mix of set and unset fields.
                JsonObjMeterStatus jsonObjStatus = new JsonObjMeterStatus();
                // This is assigned before any conversion runs. Because an exception discards the
                // whole object, the identifier reaches the caller only when every later conversion
                // also succeeds.
                jsonObjStatus.DeviceId = this.DeviceId;
                // Shared by every signed energy block below. Each block assigns it before reading
                // it, so no value carries over from one block to the next.
                Int64 signedValue = 0;

                // Firmware and DeviceId are taken from the base object, not from Variables, so
                // they are filled even when no register was read.
                jsonObjStatus.Firmware = this.Firmware;

                #region Fill simple data - no other operation

                // Every formatted value below uses CultureInfo.CurrentCulture. The JSON strings
                // therefore carry the group and decimal separators of the running thread, not a
                // fixed format. Consumers that parse them must use the same culture.
                if (Variables.ContainsKey("ApparentEnergy"))
                {
                    // Raw thousandths are scaled and shown with three decimals. For example,
                    // 123456 becomes 123.456, or 123,456 in a culture that uses a decimal comma.
                    jsonObjStatus.ApparentEnergy = (Convert.ToDecimal(Variables["ApparentEnergy"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The per-phase apparent powers keep the raw unit. If the stored value is
                // fractional, N0 rounds it in the text only, so 12.6 is shown as 13.
                if (Variables.ContainsKey("AppPowerL1"))
                {
                    // Not scaled. N0 only adds group separators, so 12345 is shown as 12,345 in
                    // en-US.
                    jsonObjStatus.AppPowerL1 = Convert.ToDecimal(Variables["AppPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // This is handled the same way as AppPowerL1, with no scale factor and group
                // separators only, so 1000 becomes 1,000 under en-US.
                if (Variables.ContainsKey("AppPowerL2"))
                {
                    jsonObjStatus.AppPowerL2 = Convert.ToDecimal(Variables["AppPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // Each lookup is independent. A missing AppPowerL3 key leaves only this field
                // unset and does not affect L1 or L2.
                if (Variables.ContainsKey("AppPowerL3"))
                {
                    jsonObjStatus.AppPowerL3 = Convert.ToDecimal(Variables["AppPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // Demand goes through Int32 while the per-phase apparent powers above go through
                // Decimal, so fields that look alike in the output accept different input ranges.
                if (Variables.ContainsKey("AppPowerDemand"))
                {
                    // Converted to Int32 rather than Decimal. A value outside the Int32 range
                    // throws OverflowException instead of being shown.
                    jsonObjStatus.AppPowerDemand = Convert.ToInt32(Variables["AppPowerDemand"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The demand currents are keyed by letter (A, B, C), while the live currents below
                // use L1 to L3. A key must match the configured variable name exactly, or the
                // field stays unset.
                if (Variables.ContainsKey("CurrentDemandA"))
                {
                    // Same scaling as the other currents below: thousandths with three decimals,
                    // so 5234 becomes 5.234.
                    jsonObjStatus.CurrentDemandA = (Convert.ToDecimal(Variables["CurrentDemandA"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // A raw 0 is shown as 0.000, not left empty. Only a missing key leaves a field
                // unset.
                if (Variables.ContainsKey("CurrentDemandB"))
                {
                    jsonObjStatus.CurrentDemandB = (Convert.ToDecimal(Variables["CurrentDemandB"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // Convert.ToDecimal accepts negative raw values, and they are shown with a minus,
                // so -250 becomes -0.250.
                if (Variables.ContainsKey("CurrentDemandC"))
                {
                    jsonObjStatus.CurrentDemandC = (Convert.ToDecimal(Variables["CurrentDemandC"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // A raw 15000 becomes 15.000 under en-US. Under de-DE it becomes 15,000, which a
                // reader using a different culture could take for fifteen thousand.
                if (Variables.ContainsKey("CurrentL1"))
                {
                    // This uses the same thousandths rule as L1, so raw 480 becomes 0.480.
                    jsonObjStatus.CurrentL1 = (Convert.ToDecimal(Variables["CurrentL1"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("CurrentL2"))
                {
                    // This is the third phase of the same pattern. A change to the current scale
                    // has to be made in every current block, including the neutral and the max and
                    // min currents further down.
                    jsonObjStatus.CurrentL2 = (Convert.ToDecimal(Variables["CurrentL2"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("CurrentL3"))
                {
                    jsonObjStatus.CurrentL3 = (Convert.ToDecimal(Variables["CurrentL3"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The neutral current uses the same thousandths rule as the phases, so the four
                // live currents can be compared directly.
                if (Variables.ContainsKey("CurrentLn"))
                {
                    jsonObjStatus.CurrentLn = (Convert.ToDecimal(Variables["CurrentLn"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }

                // For each THD value, a raw 65535 is reported as "0.0" instead of being scaled to
                // 6553.5. Any other value is tenths shown with one decimal.
                if (Variables.ContainsKey("CurrentTHDL1"))
                {
                    // Convert.ToUInt32 throws OverflowException for a negative value, so THD
                    // readings must be non-negative.
                    if (Convert.ToUInt32(Variables["CurrentTHDL1"]) == 65535)
                    {
                        // The marker text is a literal with a dot. Under a decimal-comma culture
                        // it therefore differs in form from formatted values such as 12,3.
                        jsonObjStatus.CurrentTHDL1 = "0.0";
                    }
                    else
                    {
                        // Tenths with one decimal. For example, 123 becomes 12.3.
                        jsonObjStatus.CurrentTHDL1 = (Convert.ToDecimal(Variables["CurrentTHDL1"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                // The value is converted twice: to UInt32 for the marker test, then to Decimal for
                // scaling. If the stored value is fractional, the UInt32 test rounds it first, so
                // 65534.6 counts as the marker and becomes 0.0. A value of 123.4 is scaled
                // unrounded to 12.34 and shown as 12.3.
                if (Variables.ContainsKey("CurrentTHDL2"))
                {
                    if (Convert.ToUInt32(Variables["CurrentTHDL2"]) == 65535)
                    {
                        // This is the same literal dot-based marker as in the L1 block, whatever
                        // the current culture.
                        jsonObjStatus.CurrentTHDL2 = "0.0";
                    }
                    else
                    {
                        // N01 also inserts group separators, so a non-marker raw 65534 is shown as
                        // 6,553.4 under en-US.
                        jsonObjStatus.CurrentTHDL2 = (Convert.ToDecimal(Variables["CurrentTHDL2"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                // The marker test and scaling here are the same as for L1 and L2. A change to the
                // marker value has to be repeated in all six THD blocks, three for current and
                // three for voltage.
                if (Variables.ContainsKey("CurrentTHDL3"))
                {
                    if (Convert.ToUInt32(Variables["CurrentTHDL3"]) == 65535)
                    {
                        jsonObjStatus.CurrentTHDL3 = "0.0";
                    }
                    else
                    {
                        jsonObjStatus.CurrentTHDL3 = (Convert.ToDecimal(Variables["CurrentTHDL3"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                // Frequency uses its own scale of 0.01 with two decimals, unlike the currents
                // (0.001) and voltages (0.1). A raw 6000 becomes 60.00.
                if (Variables.ContainsKey("Frequency"))
                {
                    // Hundredths with two decimals. For example, 5001 becomes 50.01.
                    jsonObjStatus.Frequency = (Convert.ToDecimal(Variables["Frequency"]) * 0.01m).ToString("N02", CultureInfo.CurrentCulture);
                }
                // The reading lands in DeviceAddr, a separate field from DeviceId, which was set
                // from the inherited property at the start.
                if (Variables.ContainsKey("MeterAddress"))
                {
                    // Passed through as a plain string with no culture formatting, unlike the
                    // numeric fields.
                    jsonObjStatus.DeviceAddr = Variables["MeterAddress"].ToString();
                }
                // The Plus and Minus keys share output fields. A negative value under the Plus key
                // is written to RealEnergyMinus, and a non-negative one to RealEnergyPlus.
                if (Variables.ContainsKey("RealEnergyPlus"))
                {
                    // Convert.ToInt64 keeps the sign, which decides which output field is filled.
                    signedValue = Convert.ToInt64(Variables["RealEnergyPlus"]);
                    // Zero counts as Plus. A raw 0 gives RealEnergyPlus 0.000 and leaves
                    // RealEnergyMinus as it was.
                    if (signedValue >= 0)
                    {
                        // Scaled by 0.001 with three decimals and group separators, so 1234567
                        // becomes 1,234.567 under en-US.
                        jsonObjStatus.RealEnergyPlus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        // The value stays negative, so -2500 is shown as -2.500.
                        jsonObjStatus.RealEnergyMinus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // This block runs after the Plus block. When it holds a negative value, it
                // overwrites any RealEnergyMinus set above. A zero or positive value here is
                // ignored, so RealEnergyMinus then keeps whatever the Plus block put there, or
                // stays unset.
                if (Variables.ContainsKey("RealEnergyMinus"))
                {
                    // This reassigns the shared signedValue, so the Plus reading is no longer
                    // visible in this block.
                    signedValue = Convert.ToInt64(Variables["RealEnergyMinus"]);
                    // Trace: Plus = -2500 with Minus = -4000 gives RealEnergyMinus -4.000. Plus =
                    // -2500 with Minus = 3000 keeps -2.500 from the Plus block. Plus = 2500 with
                    // Minus = 0 leaves RealEnergyMinus unset.
                    if (signedValue < 0)
                    {
                        jsonObjStatus.RealEnergyMinus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Same Plus and Minus routing as the real energy blocks, applied to the reactive
                // energy fields.
                if (Variables.ContainsKey("ReactiveEnergyPlus"))
                {
                    // The shared signedValue is reassigned here, so the real energy readings above
                    // have no effect on this block.
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyPlus"]);
                    // As with real energy, a raw 0 counts as Plus and is written as 0.000 to
                    // ReactiveEnergyPlus.
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyPlus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        // A negative Plus reading keeps its minus sign in the Minus field, so -800
                        // becomes -0.800.
                        jsonObjStatus.ReactiveEnergyMinus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Must stay after the ReactiveEnergyPlus block, so that a negative value here
                // takes precedence over one routed there.
                if (Variables.ContainsKey("ReactiveEnergyMinus"))
                {
                    // This reads its own key into signedValue, replacing the ReactiveEnergyPlus
                    // value that was held there.
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyMinus"]);
                    // Only a negative value is written. A zero or positive ReactiveEnergyMinus
                    // reading leaves the field as the Plus block left it, or unset.
                    if (signedValue < 0)
                    {
                        jsonObjStatus.ReactiveEnergyMinus = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // The demand and per-phase reactive powers below share the Int32 path. A reading
                // above 2,147,483,647 or below -2,147,483,648 throws OverflowException and aborts
                // the status.
                if (Variables.ContainsKey("ReactivePowerDemand"))
                {
                    // Reactive and real power values are whole numbers converted to Int32. They
                    // keep their sign, which N0 shows with a leading minus.
                    jsonObjStatus.ReactivePowerDemand = Convert.ToInt32(Variables["ReactivePowerDemand"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The sign is kept, so raw -1500 is shown as -1,500 under en-US.
                if (Variables.ContainsKey("ReactivePowerL1"))
                {
                    jsonObjStatus.ReactivePowerL1 = Convert.ToInt32(Variables["ReactivePowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("ReactivePowerL2"))
                {
                    jsonObjStatus.ReactivePowerL2 = Convert.ToInt32(Variables["ReactivePowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("ReactivePowerL3"))
                {
                    jsonObjStatus.ReactivePowerL3 = Convert.ToInt32(Variables["ReactivePowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // This shares the Int32 conversion of the reactive values. If the stored value is
                // a double, Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                if (Variables.ContainsKey("RealPowerDemand"))
                {
                    jsonObjStatus.RealPowerDemand = Convert.ToInt32(Variables["RealPowerDemand"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // A negative per-phase real power is shown with a leading minus in its own field.
                // It is not routed to another field as the RealEnergyPlus reading is.
                if (Variables.ContainsKey("RealPowerL1"))
                {
                    jsonObjStatus.RealPowerL1 = Convert.ToInt32(Variables["RealPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("RealPowerL2"))
                {
                    jsonObjStatus.RealPowerL2 = Convert.ToInt32(Variables["RealPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("RealPowerL3"))
                {
                    jsonObjStatus.RealPowerL3 = Convert.ToInt32(Variables["RealPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // Sequence currents use the phase current scale, so raw 320 becomes 0.320.
                if (Variables.ContainsKey("SeqCurrentMinus"))
                {
                    jsonObjStatus.SeqCurrentMinus = (Convert.ToDecimal(Variables["SeqCurrentMinus"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("SeqCurrentPlus"))
                {
                    jsonObjStatus.SeqCurrentPlus = (Convert.ToDecimal(Variables["SeqCurrentPlus"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // Sequence voltages use the phase voltage scale, so raw 2305 becomes 230.5.
                if (Variables.ContainsKey("SeqPhaseVoltMinus"))
                {
                    jsonObjStatus.SeqPhaseVoltMinus = (Convert.ToDecimal(Variables["SeqPhaseVoltMinus"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("SeqPhaseVoltPlus"))
                {
                    jsonObjStatus.SeqPhaseVoltPlus = (Convert.ToDecimal(Variables["SeqPhaseVoltPlus"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                // This is formatted with N0 like the Int32 totals. A fractional stored value is
                // rounded only in the text, so 1234.6 is shown as 1,235 under en-US.
                if (Variables.ContainsKey("TotalAppPower"))
                {
                    // Converted to Decimal, so, unlike the Int32 power totals, this value cannot
                    // overflow here.
                    jsonObjStatus.TotalAppPower = Convert.ToDecimal(Variables["TotalAppPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // A raw 65535 is shown as "-". Any other value is thousandths.
                if (Variables.ContainsKey("TotalPowerFactor"))
                {
                    // The marker is matched by exact Decimal equality. 65535.0 matches because
                    // Decimal equality ignores trailing zeros, but 65534.9 does not, unlike the
                    // rounding UInt32 test in the THD blocks.
                    Decimal temp = Convert.ToDecimal(Variables["TotalPowerFactor"]);
                    if (temp == 65535)
                    {
                        // The power factor marker is a single hyphen, while the THD marker is 0.0,
                        // so consumers have to check for both texts.
                        jsonObjStatus.TotalPowerFactor = "-";
                    }
                    else
                    {
                        // Scaled by 0.001 but shown with only two decimals, so N02 rounds. For
                        // example, 987 becomes 0.99, while the per-phase power factors below keep
                        // three decimals (0.987).
                        jsonObjStatus.TotalPowerFactor = (temp * 0.001m).ToString("N02", CultureInfo.CurrentCulture);
                    }
                }
                // Total reactive and real power go through Int32, while TotalAppPower above goes
                // through Decimal. The same raw value can therefore pass for one total and throw
                // for another.
                if (Variables.ContainsKey("TotalReactivePower"))
                {
                    jsonObjStatus.TotalReactivePower = Convert.ToInt32(Variables["TotalReactivePower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("TotalRealPower"))
                {
                    jsonObjStatus.TotalRealPower = Convert.ToInt32(Variables["TotalRealPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // Same rule as the current THD blocks: 65535 becomes "0.0", and any other value is
                // tenths.
                if (Variables.ContainsKey("VoltageTHDL1"))
                {
                    // The UInt32 conversion makes a negative voltage THD throw OverflowException
                    // and abort the status, as in the current THD blocks.
                    if (Convert.ToUInt32(Variables["VoltageTHDL1"]) == 65535)
                    {
                        // The literal keeps its dot under every culture, like the current THD
                        // marker.
                        jsonObjStatus.VoltageTHDL1 = "0.0";
                    }
                    else
                    {
                        // A raw 28 becomes 2.8. Larger values gain group separators, so 12345
                        // becomes 1,234.5 under en-US.
                        jsonObjStatus.VoltageTHDL1 = (Convert.ToDecimal(Variables["VoltageTHDL1"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("VoltageTHDL2"))
                {
                    // Each voltage THD block converts its own value, so an invalid L2 reading
                    // throws even when L1 was valid.
                    if (Convert.ToUInt32(Variables["VoltageTHDL2"]) == 65535)
                    {
                        jsonObjStatus.VoltageTHDL2 = "0.0";
                    }
                    else
                    {
                        jsonObjStatus.VoltageTHDL2 = (Convert.ToDecimal(Variables["VoltageTHDL2"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                // This is the last THD block. Together with the current THD blocks, these six are
                // the only readings converted to UInt32.
                if (Variables.ContainsKey("VoltageTHDL3"))
                {
                    if (Convert.ToUInt32(Variables["VoltageTHDL3"]) == 65535)
                    {
                        jsonObjStatus.VoltageTHDL3 = "0.0";
                    }
                    else
                    {
                        jsonObjStatus.VoltageTHDL3 = (Convert.ToDecimal(Variables["VoltageTHDL3"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                    }
                }
                // All voltages, phase and line-to-line, are tenths with one decimal. For example,
                // 2301 becomes 230.1.
                if (Variables.ContainsKey("VoltageV1"))
                {
                    // A raw 0 gives 0.0, which differs from the missing-key case, where VoltageV1
                    // stays unset.
                    jsonObjStatus.VoltageV1 = (Convert.ToDecimal(Variables["VoltageV1"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                // Line-to-line voltages use the same tenths scale as phase voltages, so raw 3984
                // becomes 398.4.
                if (Variables.ContainsKey("VoltageV12"))
                {
                    jsonObjStatus.VoltageV12 = (Convert.ToDecimal(Variables["VoltageV12"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("VoltageV2"))
                {
                    jsonObjStatus.VoltageV2 = (Convert.ToDecimal(Variables["VoltageV2"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("VoltageV23"))
                {
                    jsonObjStatus.VoltageV23 = (Convert.ToDecimal(Variables["VoltageV23"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                // The keys run V1, V12, V2, V23, V3, V31, but each block is independent, so their
                // order does not change the result.
                if (Variables.ContainsKey("VoltageV3"))
                {
                    jsonObjStatus.VoltageV3 = (Convert.ToDecimal(Variables["VoltageV3"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("VoltageV31"))
                {
                    jsonObjStatus.VoltageV31 = (Convert.ToDecimal(Variables["VoltageV31"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("ZeroSeqCurrent"))
                {
                    // Scaled like the phase currents, in thousandths.
                    jsonObjStatus.ZeroSeqCurrent = (Convert.ToDecimal(Variables["ZeroSeqCurrent"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("ZeroSeqPhaseVolt"))
                {
                    // Scaled like the phase voltages, in tenths.
                    jsonObjStatus.ZeroSeqPhaseVolt = (Convert.ToDecimal(Variables["ZeroSeqPhaseVolt"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }

                // The max and min currents use the same thousandths scaling as the live currents,
                // so they are directly comparable.
                if (Variables.ContainsKey("MaxCurrentL1"))
                {
                    // A raw 32000 becomes 32.000 under en-US and 32,000 under de-DE, where the
                    // comma is the decimal separator.
                    jsonObjStatus.MaxCurrentL1 = (Convert.ToDecimal(Variables["MaxCurrentL1"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxCurrentL2"))
                {
                    jsonObjStatus.MaxCurrentL2 = (Convert.ToDecimal(Variables["MaxCurrentL2"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxCurrentL3"))
                {
                    jsonObjStatus.MaxCurrentL3 = (Convert.ToDecimal(Variables["MaxCurrentL3"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxCurrentLn"))
                {
                    jsonObjStatus.MaxCurrentLn = (Convert.ToDecimal(Variables["MaxCurrentLn"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The minimum currents take the same path, so a raw 0 is shown as 0.000.
                if (Variables.ContainsKey("MinCurrentL1"))
                {
                    jsonObjStatus.MinCurrentL1 = (Convert.ToDecimal(Variables["MinCurrentL1"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinCurrentL2"))
                {
                    jsonObjStatus.MinCurrentL2 = (Convert.ToDecimal(Variables["MinCurrentL2"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The neutral minimum uses the same scale as the neutral live and maximum
                // currents.
                if (Variables.ContainsKey("MinCurrentL3"))
                {
                    jsonObjStatus.MinCurrentL3 = (Convert.ToDecimal(Variables["MinCurrentL3"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinCurrentLn"))
                {
                    jsonObjStatus.MinCurrentLn = (Convert.ToDecimal(Variables["MinCurrentLn"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The demand maxima use the letter suffixes A to C of the live demand currents,
                // not L1 to L3.
                if (Variables.ContainsKey("MaxCurrentDemandA"))
                {
                    jsonObjStatus.MaxCurrentDemandA = (Convert.ToDecimal(Variables["MaxCurrentDemandA"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxCurrentDemandB"))
                {
                    jsonObjStatus.MaxCurrentDemandB = (Convert.ToDecimal(Variables["MaxCurrentDemandB"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxCurrentDemandC"))
                {
                    jsonObjStatus.MaxCurrentDemandC = (Convert.ToDecimal(Variables["MaxCurrentDemandC"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                // The demand minima mirror the maxima, so raw 1250 becomes 1.250.
                if (Variables.ContainsKey("MinCurrentDemandA"))
                {
                    jsonObjStatus.MinCurrentDemandA = (Convert.ToDecimal(Variables["MinCurrentDemandA"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinCurrentDemandB"))
                {
                    jsonObjStatus.MinCurrentDemandB = (Convert.ToDecimal(Variables["MinCurrentDemandB"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinCurrentDemandC"))
                {
                    jsonObjStatus.MinCurrentDemandC = (Convert.ToDecimal(Variables["MinCurrentDemandC"]) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                }

                // The variable keys here say "Voltage…L1" while the output fields say "VoltV1".
                // The key names must match the configured variable names exactly, or the field
                // stays unset.
                if (Variables.ContainsKey("MaxVoltageL1"))
                {
                    // A raw MaxVoltageL1 of 2468 becomes MaxVoltV1 246.8.
                    jsonObjStatus.MaxVoltV1 = (Convert.ToDecimal(Variables["MaxVoltageL1"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxVoltageL2"))
                {
                    jsonObjStatus.MaxVoltV2 = (Convert.ToDecimal(Variables["MaxVoltageL2"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxVoltageL3"))
                {
                    jsonObjStatus.MaxVoltV3 = (Convert.ToDecimal(Variables["MaxVoltageL3"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                // Minimum phase voltages follow the same mapping from L-suffixed keys to
                // V-suffixed fields.
                if (Variables.ContainsKey("MinVoltageL1"))
                {
                    jsonObjStatus.MinVoltV1 = (Convert.ToDecimal(Variables["MinVoltageL1"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinVoltageL2"))
                {
                    jsonObjStatus.MinVoltV2 = (Convert.ToDecimal(Variables["MinVoltageL2"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinVoltageL3"))
                {
                    jsonObjStatus.MinVoltV3 = (Convert.ToDecimal(Variables["MinVoltageL3"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                // The line-to-line keys use L12, L23 and L31, while the live voltage keys above
                // use V12, V23 and V31. Both feed fields named with V.
                if (Variables.ContainsKey("MaxVoltageL12"))
                {
                    jsonObjStatus.MaxVoltV12 = (Convert.ToDecimal(Variables["MaxVoltageL12"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxVoltageL23"))
                {
                    jsonObjStatus.MaxVoltV23 = (Convert.ToDecimal(Variables["MaxVoltageL23"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxVoltageL31"))
                {
                    jsonObjStatus.MaxVoltV31 = (Convert.ToDecimal(Variables["MaxVoltageL31"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinVoltageL12"))
                {
                    jsonObjStatus.MinVoltV12 = (Convert.ToDecimal(Variables["MinVoltageL12"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinVoltageL23"))
                {
                    jsonObjStatus.MinVoltV23 = (Convert.ToDecimal(Variables["MinVoltageL23"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinVoltageL31"))
                {
                    jsonObjStatus.MinVoltV31 = (Convert.ToDecimal(Variables["MinVoltageL31"]) * 0.1m).ToString("N01", CultureInfo.CurrentCulture);
                }

                // The max and min power values are Int32, like the live power values. An
                // out-of-range reading throws and aborts the status.
                if (Variables.ContainsKey("MaxRealPowerL1"))
                {
                    // A raw 4500 gives MaxRealPowerL1 4,500 under en-US.
                    jsonObjStatus.MaxRealPowerL1 = Convert.ToInt32(Variables["MaxRealPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxRealPowerL2"))
                {
                    jsonObjStatus.MaxRealPowerL2 = Convert.ToInt32(Variables["MaxRealPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxRealPowerL3"))
                {
                    jsonObjStatus.MaxRealPowerL3 = Convert.ToInt32(Variables["MaxRealPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The total maxima also go through Int32, so a total outside the Int32 range
                // throws even when each phase fits.
                if (Variables.ContainsKey("MaxTotalRealPower"))
                {
                    jsonObjStatus.MaxTotalRealPower = Convert.ToInt32(Variables["MaxTotalRealPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The minimum real powers keep their sign, so a raw -120 is shown as -120.
                if (Variables.ContainsKey("MinRealPowerL1"))
                {
                    jsonObjStatus.MinRealPowerL1 = Convert.ToInt32(Variables["MinRealPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinRealPowerL2"))
                {
                    jsonObjStatus.MinRealPowerL2 = Convert.ToInt32(Variables["MinRealPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinRealPowerL3"))
                {
                    jsonObjStatus.MinRealPowerL3 = Convert.ToInt32(Variables["MinRealPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinTotalRealPower"))
                {
                    jsonObjStatus.MinTotalRealPower = Convert.ToInt32(Variables["MinTotalRealPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The reactive maxima and minima keep their sign like the live reactive powers, so
                // -300 is shown as -300.
                if (Variables.ContainsKey("MaxReactivePowerL1"))
                {
                    jsonObjStatus.MaxReactivePowerL1 = Convert.ToInt32(Variables["MaxReactivePowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxReactivePowerL2"))
                {
                    jsonObjStatus.MaxReactivePowerL2 = Convert.ToInt32(Variables["MaxReactivePowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxReactivePowerL3"))
                {
                    jsonObjStatus.MaxReactivePowerL3 = Convert.ToInt32(Variables["MaxReactivePowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The reactive total maximum shares the Int32 limit of the other totals.
                if (Variables.ContainsKey("MaxTotalReactivePower"))
                {
                    jsonObjStatus.MaxTotalReactivePower = Convert.ToInt32(Variables["MaxTotalReactivePower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinReactivePowerL1"))
                {
                    jsonObjStatus.MinReactivePowerL1 = Convert.ToInt32(Variables["MinReactivePowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinReactivePowerL2"))
                {
                    jsonObjStatus.MinReactivePowerL2 = Convert.ToInt32(Variables["MinReactivePowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinReactivePowerL3"))
                {
                    jsonObjStatus.MinReactivePowerL3 = Convert.ToInt32(Variables["MinReactivePowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinTotalReactivePower"))
                {
                    jsonObjStatus.MinTotalReactivePower = Convert.ToInt32(Variables["MinTotalReactivePower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // The keys spell out "Apparent" while the fields use "App". Both sides must keep
                // these exact names.
                if (Variables.ContainsKey("MaxApparentPowerL1"))
                {
                    // A raw MaxApparentPowerL1 of 9000 becomes MaxAppPowerL1 9,000 under en-US.
                    jsonObjStatus.MaxAppPowerL1 = Convert.ToInt32(Variables["MaxApparentPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxApparentPowerL2"))
                {
                    jsonObjStatus.MaxAppPowerL2 = Convert.ToInt32(Variables["MaxApparentPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxApparentPowerL3"))
                {
                    jsonObjStatus.MaxAppPowerL3 = Convert.ToInt32(Variables["MaxApparentPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MaxTotalApparentPower"))
                {
                    // MaxTotalAppPower goes through Int32, while MinTotalAppPower further down
                    // goes through Int64, so the two accept different ranges.
                    jsonObjStatus.MaxTotalAppPower = Convert.ToInt32(Variables["MaxTotalApparentPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinApparentPowerL1"))
                {
                    jsonObjStatus.MinAppPowerL1 = Convert.ToInt32(Variables["MinApparentPowerL1"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinApparentPowerL2"))
                {
                    jsonObjStatus.MinAppPowerL2 = Convert.ToInt32(Variables["MinApparentPowerL2"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                if (Variables.ContainsKey("MinApparentPowerL3"))
                {
                    jsonObjStatus.MinAppPowerL3 = Convert.ToInt32(Variables["MinApparentPowerL3"]).ToString("N0", CultureInfo.CurrentCulture);
                }
                // Converted to Int64 rather than Int32, so this field alone accepts values beyond
                // the Int32 range before formatting.
                if (Variables.ContainsKey("MinTotalApparentPower"))
                {
                    // A raw 3000000000 fits Int64 and is shown as 3,000,000,000 under en-US. The
                    // same value under MaxTotalApparentPower would throw.
                    jsonObjStatus.MinTotalAppPower = Convert.ToInt64(Variables["MinTotalApparentPower"]).ToString("N0", CultureInfo.CurrentCulture);
                }

                //Fill simple data
                if (Variables.ContainsKey("PowerFactorL1"))
                {
                    // For each per-phase power factor, a raw 65535 is shown as "-". Any other
                    // value is thousandths with three decimals, so 987 becomes 0.987.
                    Decimal temp = Convert.ToDecimal(Variables["PowerFactorL1"]);
                    // The comparison is exact Decimal equality, so only a value equal to 65535
                    // counts as the marker.
                    if (temp == 65535)
                    {
                        // This is the same hyphen marker that TotalPowerFactor uses.
                        jsonObjStatus.PowerFactorL1 = "-";
                    }
                    else
                    {
                        // Three decimals here against two for TotalPowerFactor, so raw 1000 gives
                        // 1.000 here and 1.00 for the total.
                        jsonObjStatus.PowerFactorL1 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("PowerFactorL2"))
                {
                    // Each phase converts its own value, so a marker on L2 does not affect L1 or
                    // L3.
                    Decimal temp = Convert.ToDecimal(Variables["PowerFactorL2"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.PowerFactorL2 = "-";
                    }
                    else
                    {
                        jsonObjStatus.PowerFactorL2 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("PowerFactorL3"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["PowerFactorL3"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.PowerFactorL3 = "-";
                    }
                    else
                    {
                        jsonObjStatus.PowerFactorL3 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Sign values are not scaled. Besides 65535, which is shown as "-", the raw number
                // is shown as a whole number with N0.
                if (Variables.ContainsKey("SignPowerFactorL1"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["SignPowerFactorL1"]);
                    // This is the same exact-equality marker test as for the power factors,
                    // applied to the unscaled sign value.
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignPowerFactorL1 = "-";
                    }
                    else
                    {
                        // No scaling is applied. A raw 1 is shown as 1 and a raw -1 as -1, and a
                        // fractional stored value is rounded to a whole number in the text.
                        jsonObjStatus.SignPowerFactorL1 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("SignPowerFactorL2"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["SignPowerFactorL2"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignPowerFactorL2 = "-";
                    }
                    else
                    {
                        jsonObjStatus.SignPowerFactorL2 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("SignPowerFactorL3"))
                {
                    // The third sign value follows the same rules, so a raw 65535 on L3 alone
                    // yields "-" only in SignPowerFactorL3.
                    Decimal temp = Convert.ToDecimal(Variables["SignPowerFactorL3"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignPowerFactorL3 = "-";
                    }
                    else
                    {
                        jsonObjStatus.SignPowerFactorL3 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                // Displacement power factors follow the same rule as the per-phase power factors:
                // 65535 becomes "-", and any other value is thousandths with three decimals.
                if (Variables.ContainsKey("DisplacePowerFactorL1"))
                {
                    // The key says Displace and the field says Displacement. Both spellings have
                    // to stay as they are for the lookup and the assignment to match.
                    Decimal temp = Convert.ToDecimal(Variables["DisplacePowerFactorL1"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.DisplacementPowerFactorL1 = "-";
                    }
                    else
                    {
                        // A raw 950 becomes 0.950, with the same three decimals as the plain power
                        // factors.
                        jsonObjStatus.DisplacementPowerFactorL1 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("DisplacePowerFactorL2"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["DisplacePowerFactorL2"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.DisplacementPowerFactorL2 = "-";
                    }
                    else
                    {
                        jsonObjStatus.DisplacementPowerFactorL2 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("DisplacePowerFactorL3"))
                {
                    // Same marker test and scaling as L1 and L2, so raw 65535 gives "-" and raw
                    // 1000 gives 1.000.
                    Decimal temp = Convert.ToDecimal(Variables["DisplacePowerFactorL3"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.DisplacementPowerFactorL3 = "-";
                    }
                    else
                    {
                        jsonObjStatus.DisplacementPowerFactorL3 = (temp * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Displacement sign values are handled like the power factor signs: 65535 becomes
                // "-", and any other value is an unscaled whole number.
                if (Variables.ContainsKey("SignDisplacePowerFactorL1"))
                {
                    // Key SignDisplacePowerFactorL1 fills SignDisplacementPowerFactorL1, and the
                    // value is not scaled.
                    Decimal temp = Convert.ToDecimal(Variables["SignDisplacePowerFactorL1"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL1 = "-";
                    }
                    else
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL1 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("SignDisplacePowerFactorL2"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["SignDisplacePowerFactorL2"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL2 = "-";
                    }
                    else
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL2 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                // This is the third displacement sign value. A raw 0 is shown as 0.
                if (Variables.ContainsKey("SignDisplacePowerFactorL3"))
                {
                    Decimal temp = Convert.ToDecimal(Variables["SignDisplacePowerFactorL3"]);
                    if (temp == 65535)
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL3 = "-";
                    }
                    else
                    {
                        jsonObjStatus.SignDisplacementPowerFactorL3 = temp.ToString("N0", CultureInfo.CurrentCulture);
                    }
                }
                // In the per-phase energy blocks, both branches write the same field with the same
                // scaling. The sign is kept in the output, so -1500 is shown as -1.500 and 1500 as
                // 1.500.
                if (Variables.ContainsKey("RealEnergyAImport"))
                {
                    // Convert.ToInt64 throws for a value above Int64.MaxValue, which aborts the
                    // status.
                    signedValue = Convert.ToInt64(Variables["RealEnergyAImport"]);
                    // Unlike RealEnergyPlus, the per-phase import and export keys never move a
                    // reading to another field. The test on signedValue leaves the target field
                    // and the text unchanged.
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyAImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyAImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // This reassigns signedValue, so nothing from phase A carries over into phase B.
                if (Variables.ContainsKey("RealEnergyBImport"))
                {
                    signedValue = Convert.ToInt64(Variables["RealEnergyBImport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyBImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyBImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("RealEnergyCImport"))
                {
                    signedValue = Convert.ToInt64(Variables["RealEnergyCImport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyCImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyCImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // A negative export value stays negative in its export field and is not moved to
                // an import field.
                if (Variables.ContainsKey("RealEnergyAExport"))
                {
                    signedValue = Convert.ToInt64(Variables["RealEnergyAExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyAExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyAExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("RealEnergyBExport"))
                {
                    signedValue = Convert.ToInt64(Variables["RealEnergyBExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyBExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyBExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // The export blocks for phases A, B and C are independent, so a missing key leaves
                // only its own field unset.
                if (Variables.ContainsKey("RealEnergyCExport"))
                {
                    signedValue = Convert.ToInt64(Variables["RealEnergyCExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.RealEnergyCExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.RealEnergyCExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // The per-phase reactive values use the same Int64 conversion and thousandths
                // scale as the real ones, so raw 7500 becomes 7.500.
                if (Variables.ContainsKey("ReactiveEnergyAImport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyAImport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyAImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyAImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("ReactiveEnergyBImport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyBImport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyBImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyBImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("ReactiveEnergyCImport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyCImport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyCImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyCImport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Reactive export follows the same handling, so raw -7500 becomes -7.500.
                if (Variables.ContainsKey("ReactiveEnergyAExport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyAExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyAExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyAExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("ReactiveEnergyBExport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyBExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyBExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyBExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("ReactiveEnergyCExport"))
                {
                    signedValue = Convert.ToInt64(Variables["ReactiveEnergyCExport"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ReactiveEnergyCExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ReactiveEnergyCExport = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // Per-phase apparent energy uses the same signed thousandths handling as the
                // per-phase real and reactive energies.
                if (Variables.ContainsKey("ApparentEnergyA"))
                {
                    // A raw 123456789 becomes 123,456.789 under en-US.
                    signedValue = Convert.ToInt64(Variables["ApparentEnergyA"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ApparentEnergyA = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ApparentEnergyA = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                if (Variables.ContainsKey("ApparentEnergyB"))
                {
                    signedValue = Convert.ToInt64(Variables["ApparentEnergyB"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ApparentEnergyB = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ApparentEnergyB = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                // The third phase of apparent energy uses the same path, so raw 0 gives 0.000.
                if (Variables.ContainsKey("ApparentEnergyC"))
                {
                    signedValue = Convert.ToInt64(Variables["ApparentEnergyC"]);
                    if (signedValue >= 0)
                    {
                        jsonObjStatus.ApparentEnergyC = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        jsonObjStatus.ApparentEnergyC = (Convert.ToDecimal(signedValue) * 0.001m).ToString("N03", CultureInfo.CurrentCulture);
                    }
                }
                #endregion

                // The max/min demands that the status page shows beside each demand.
                if (Variables.ContainsKey(VARIABLES_MAX_REAL_POWER_DEMAND)) jsonObjStatus.MaxRealPowerDemand = Convert.ToInt32(Variables[VARIABLES_MAX_REAL_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
                // Unlike the literal keys above, these are read through named members. Each member
                // is used for both the key test and the lookup, so the two cannot drift apart.
                if (Variables.ContainsKey(VARIABLES_MIN_REAL_POWER_DEMAND)) jsonObjStatus.MinRealPowerDemand = Convert.ToInt32(Variables[VARIABLES_MIN_REAL_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
                // The apparent power demand extremes go through Int32, so a value outside that
                // range throws as the live demand does.
                if (Variables.ContainsKey(VARIABLES_MAX_APPARENT_POWER_DEMAND)) jsonObjStatus.MaxAppPowerDemand = Convert.ToInt32(Variables[VARIABLES_MAX_APPARENT_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
                if (Variables.ContainsKey(VARIABLES_MIN_APPARENT_POWER_DEMAND)) jsonObjStatus.MinAppPowerDemand = Convert.ToInt32(Variables[VARIABLES_MIN_APPARENT_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
                // The reactive demand extremes keep their sign, so raw -250 is shown as -250.
                if (Variables.ContainsKey(VARIABLES_MAX_REACTIVE_POWER_DEMAND)) jsonObjStatus.MaxReactivePowerDemand = Convert.ToInt32(Variables[VARIABLES_MAX_REACTIVE_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);
                if (Variables.ContainsKey(VARIABLES_MIN_REACTIVE_POWER_DEMAND)) jsonObjStatus.MinReactivePowerDemand = Convert.ToInt32(Variables[VARIABLES_MIN_REACTIVE_POWER_DEMAND]).ToString("N0", CultureInfo.CurrentCulture);

                // Taken from the base class state at the moment of serialization, after all the
                // fields above are filled.
                jsonObjStatus.ComStatus = this.ComunicationStatus.ToString();

                // JavaScriptSerializer writes every public property of the status object. Fields
                // whose key was absent are written with whatever default the object holds.
                return jsSerializer.Serialize(jsonObjStatus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
