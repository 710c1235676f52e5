/*
 * Turns the readings held in Variables, together with DeviceId, Firmware and ComunicationStatus,
 * into one JsonObjPFRStatus and serializes it with JavaScriptSerializer. Scalar, per-phase and
 * displacement readings become two-decimal display strings. The six harmonic series become
 * one-decimal strings packed into arrays from slot 1 upward. Raw alarm and rated-step bytes are
 * copied as text, and once both halves of a pair are non-empty they go to MapBytesToAlarmStatus or
 * MapBytesToRatedSteps on the same status object. Each call starts from a fresh status object, so
 * nothing from an earlier call carries over. Whatever fills Variables must run before this method
 * for a reading to appear.
 */
using System.Web.Script.Serialization;

namespace FenneLix.Common.Framework
{
    public abstract partial class PFRBase
    {
        #region InPfrSocket

        /// <summary>
        /// Builds one status snapshot from the Variables dictionary and returns it as a JSON
        /// string. Each reading is copied only when its key is present, so a missing key leaves
        /// that field of JsonObjPFRStatus at whatever its own initial value is. Every numeric value
        /// goes through its ToString() and then double.Parse, which uses the current culture. A
        /// stored value whose text does not parse makes double.Parse throw, and no JSON is returned
        /// for that call.
        /// </summary>
        public virtual string GetJsonObjStatusString()
        {
            // JavaScriptSerializer writes the public properties of status. The harmonic fields are
            // therefore serialized together with any slots this method never writes.
            var js = new JavaScriptSerializer();
            // A new object per call means every field and slot not written below keeps the default
            // that JsonObjPFRStatus gives it. The harmonic arrays must already exist on that
            // object, because the blocks below index straight into them without creating them.
            var status = new JsonObjPFRStatus();

            // Identity fields are copied without a presence check, unlike the readings below.
            status.DeviceId = DeviceId;
            // DeviceId and Firmware go into the payload even when no reading has arrived yet. A
            // null string reference in either is written by the serializer as JSON null rather
            // than as empty text.
            status.Firmware = Firmware;

            // Scalar readings are formatted with "N2": two decimals plus group separators from the
            // current culture. For example, 1234.5 becomes "1,234.50" under en-US, but the
            // separators differ under other cultures. Consumers of this JSON get display strings,
            // not numbers.
            if (Variables.ContainsKey(VARIABLES_FREQUENCY))
                status.Frequency = $"{double.Parse(Variables[VARIABLES_FREQUENCY].ToString()):N2}";
            // Power factor uses the same two-decimal rounding, so 0.956 is sent as "0.96" and -0.8
            // as "-0.80". Any precision finer than two places is lost in the JSON.
            if (Variables.ContainsKey(VARIABLES_TOTAL_POWER_FACTOR))
                status.TotalPowerFactor = $"{double.Parse(Variables[VARIABLES_TOTAL_POWER_FACTOR].ToString()):N2}";
            // A key being present does not guarantee that its field gets filled. If a null value
            // is stored under a present key, the ToString call throws NullReferenceException
            // before double.Parse is reached.
            if (Variables.ContainsKey(VARIABLES_TOTAL_ACTIVE_POWER))
                status.TotalActivePower = $"{double.Parse(Variables[VARIABLES_TOTAL_ACTIVE_POWER].ToString()):N2}";
            // Large readings keep their group separators. A reactive power of 12345.678 becomes
            // "12,345.68" under en-US, so a consumer that parses these strings back must handle
            // the separator and the culture that produced it.
            if (Variables.ContainsKey(VARIABLES_TOTAL_REACTIVE_POWER))
                status.TotalReactivePower = $"{double.Parse(Variables[VARIABLES_TOTAL_REACTIVE_POWER].ToString()):N2}";
            // The total power fields are independent of one another. If one key is missing, the
            // others are still formatted and only that field keeps its default.
            if (Variables.ContainsKey(VARIABLES_TOTAL_APPARENT_POWER))
                status.TotalApparentPower = $"{double.Parse(Variables[VARIABLES_TOTAL_APPARENT_POWER].ToString()):N2}";

            // Per-phase block for phase A. Phases B and C below follow the same six keys in the
            // same order.
            if (Variables.ContainsKey(VARIABLES_PHASE_VOLT_A))
                status.PhaseVoltA = $"{double.Parse(Variables[VARIABLES_PHASE_VOLT_A].ToString()):N2}";
            // Current is formatted the same way, so 5 becomes "5.00" and 0.004 becomes "0.00".
            // Positive readings below 0.005 cannot be told apart from zero in the JSON.
            if (Variables.ContainsKey(VARIABLES_PHASE_CURR_A))
                status.PhaseCurrA = $"{double.Parse(Variables[VARIABLES_PHASE_CURR_A].ToString()):N2}";
            // The text handed to double.Parse comes from the stored value's own ToString. If that
            // value is a double, both calls use the current culture, so under an unchanged culture
            // the text parses back to a number.
            if (Variables.ContainsKey(VARIABLES_ACTIVE_POWER_PHASE_A))
                status.ActivePowerPhaseA = $"{double.Parse(Variables[VARIABLES_ACTIVE_POWER_PHASE_A].ToString()):N2}";
            // The default styles of double.Parse accept a leading sign and exponent notation.
            // Stored text such as "-1.5E+2" is read as -150 and sent as "-150.00".
            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_PHASE_A))
                status.ReactivePowerPhaseA = $"{double.Parse(Variables[VARIABLES_REACTIVE_POWER_PHASE_A].ToString()):N2}";
            // Nothing here checks or derives one reading from another. Apparent power is copied as
            // stored, even if it does not agree with the active and reactive values beside it.
            if (Variables.ContainsKey(VARIABLES_APPARENT_POWER_PHASE_A))
                status.ApparentPowerPhaseA = $"{double.Parse(Variables[VARIABLES_APPARENT_POWER_PHASE_A].ToString()):N2}";
            // This is the last phase A key. No later block reads any field written here, so the
            // three phase blocks could be reordered without changing the JSON, whose member order
            // comes from the status type.
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_PHASE_A))
                status.PowerFactorPhaseA = $"{double.Parse(Variables[VARIABLES_POWER_FACTOR_PHASE_A].ToString()):N2}";

            // Phase B follows phase A key for key. A new per-phase reading has to be added to all
            // three phase blocks, and JsonObjPFRStatus needs a matching property for it to be
            // serialized.
            if (Variables.ContainsKey(VARIABLES_PHASE_VOLT_B))
                status.PhaseVoltB = $"{double.Parse(Variables[VARIABLES_PHASE_VOLT_B].ToString()):N2}";
            // Stored text is parsed with the current culture's separators. Under de-DE, "." is the
            // group separator, and thousands are allowed by the default styles, so the text
            // "230.4" parses as 2304 and is sent as "2.304,00".
            if (Variables.ContainsKey(VARIABLES_PHASE_CURR_B))
                status.PhaseCurrB = $"{double.Parse(Variables[VARIABLES_PHASE_CURR_B].ToString()):N2}";
            // Values are rounded, not truncated: 1.236 is sent as "1.24", not "1.23".
            if (Variables.ContainsKey(VARIABLES_ACTIVE_POWER_PHASE_B))
                status.ActivePowerPhaseB = $"{double.Parse(Variables[VARIABLES_ACTIVE_POWER_PHASE_B].ToString()):N2}";
            // Reactive power may be negative, and the N2 format keeps the sign, so -12.5 is sent
            // as "-12.50".
            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_PHASE_B))
                status.ReactivePowerPhaseB = $"{double.Parse(Variables[VARIABLES_REACTIVE_POWER_PHASE_B].ToString()):N2}";
            // The length of the string grows with the magnitude of the reading. An apparent power
            // of exactly 1000 gains both a separator and decimals, becoming "1,000.00" under
            // en-US.
            if (Variables.ContainsKey(VARIABLES_APPARENT_POWER_PHASE_B))
                status.ApparentPowerPhaseB = $"{double.Parse(Variables[VARIABLES_APPARENT_POWER_PHASE_B].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_PHASE_B))
                status.PowerFactorPhaseB = $"{double.Parse(Variables[VARIABLES_POWER_FACTOR_PHASE_B].ToString()):N2}";

            // Phase C starts with voltage, as the other phases do. Its six fields are written only
            // from the phase C keys and are never filled from phase A or B values.
            if (Variables.ContainsKey(VARIABLES_PHASE_VOLT_C))
                status.PhaseVoltC = $"{double.Parse(Variables[VARIABLES_PHASE_VOLT_C].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_PHASE_CURR_C))
                status.PhaseCurrC = $"{double.Parse(Variables[VARIABLES_PHASE_CURR_C].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_ACTIVE_POWER_PHASE_C))
                status.ActivePowerPhaseC = $"{double.Parse(Variables[VARIABLES_ACTIVE_POWER_PHASE_C].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_REACTIVE_POWER_PHASE_C))
                status.ReactivePowerPhaseC = $"{double.Parse(Variables[VARIABLES_REACTIVE_POWER_PHASE_C].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_APPARENT_POWER_PHASE_C))
                status.ApparentPowerPhaseC = $"{double.Parse(Variables[VARIABLES_APPARENT_POWER_PHASE_C].ToString()):N2}";
            // Once this block is done, every scalar and per-phase field holds either a formatted
            // string or its default. The harmonic blocks that follow write only into the arrays.
            if (Variables.ContainsKey(VARIABLES_POWER_FACTOR_PHASE_C))
                status.PowerFactorPhaseC = $"{double.Parse(Variables[VARIABLES_POWER_FACTOR_PHASE_C].ToString()):N2}";

            #region Phase A Harmonics

            // Harmonic slots are filled from index 1 upward, so slot 0 of CurrAHarmonic is never
            // written here. The index advances only when a key is present. Present values are
            // therefore packed with no gaps. If harmonic 2 is absent but 3 is present, harmonic
            // 3's value lands in slot 2, and a slot number then matches the harmonic order only
            // when every lower key exists. Thirty keys can write slots 1 through 30, so the array
            // must hold at least 31 entries to avoid an IndexOutOfRangeException.
            int i = 1;
            // Harmonics use "N1", one decimal place. For example, 3.14 becomes "3.1" and 1234.56
            // becomes "1,234.6" under en-US.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_1))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_1].ToString()):N1}";
            // The post-increment writes to the current slot and then advances. If harmonic 1 was
            // present, i is already 2 here, so harmonic 2 lands in slot 2. If harmonic 1 was
            // absent, i is still 1 and harmonic 2 lands in slot 1.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_2))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_2].ToString()):N1}";
            // Trace with keys 1, 2 and 4 present and key 3 absent. Slots 1, 2 and 3 receive
            // harmonics 1, 2 and 4, i is 4 after harmonic 4 is written, and a reader of slot 3
            // sees harmonic 4's value.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_3))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_4))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_5))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_5].ToString()):N1}";
            // Each key constant is paired with an array by hand. If a copied statement has only
            // one of the two names changed, a phase B key can end up in a phase A array, or a
            // voltage key in a current array, with no error at run time.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_6))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_7))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_7].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_8))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_9))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_10))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_11))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_11].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_12))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_13))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_14))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_14].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_15))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_15].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_16))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_17))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_17].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_18))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_18].ToString()):N1}";
            // Each present key advances i by exactly one and an absent key leaves it alone. The
            // filled slots are therefore always 1 through the number of present keys, with no
            // holes between them.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_19))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_20))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_21))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_22))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_23))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_24))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_25))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_26))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_27))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_28))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_29))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_29].ToString()):N1}";
            // With all thirty keys present, this last write goes to slot 30 and leaves i at 31.
            // That value of i is used nowhere and is overwritten by the reset before the next
            // block. Slots past the last one written keep the defaults from JsonObjPFRStatus, so a
            // short series leaves default entries at the end of the array in the JSON.
            if (Variables.ContainsKey(VARIABLES_CURR_A_HARMONIC_30))
                status.CurrAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_A_HARMONIC_30].ToString()):N1}";

            #endregion

            #region Phase B Harmonics

            // The counter must be reset to 1 before each harmonic block. Otherwise this block
            // would continue from the slot where phase A stopped.
            i = 1;
            // Phases are packed separately, so the same slot number can mean different harmonic
            // orders in different arrays. If only phase B lacks its harmonic 1 key, CurrBHarmonic
            // slot 1 holds harmonic 2, while CurrAHarmonic slot 1 holds harmonic 1.
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_1))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_1].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_2))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_2].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_3))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_4))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_5))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_5].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_6))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_7))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_7].ToString()):N1}";
            // Harmonic text carries one decimal, while the per-phase values above carry two. A
            // consumer that compares or parses values from this payload must expect both
            // precisions side by side.
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_8))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_9))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_10))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_11))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_11].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_12))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_13))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_14))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_14].ToString()):N1}";
            // A reading of zero is still written, as "0.0". Only a missing key leaves a slot
            // unwritten and shifts the later values down.
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_15))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_15].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_16))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_17))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_17].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_18))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_18].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_19))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_20))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_21))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_22))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_23))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_24))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_25))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_26))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_27))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_28))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_29))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_29].ToString()):N1}";
            // This is the thirtieth and last phase B current key. No write to CurrBHarmonic
            // happens after this, because the next block resets the counter and targets
            // CurrCHarmonic.
            if (Variables.ContainsKey(VARIABLES_CURR_B_HARMONIC_30))
                status.CurrBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_B_HARMONIC_30].ToString()):N1}";

            #endregion

            #region Phase C Harmonics

            // The same reset and the same packing rule as the blocks above apply to phase C
            // current.
            i = 1;
            // An array that is too short fails only when enough keys are present to reach its end,
            // so whether it throws depends on the data. For example, an array of length 11 has
            // slots 0 to 10. Ten present keys fill slots 1 to 10 without error, and an eleventh
            // present key throws IndexOutOfRangeException.
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_1))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_1].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_2))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_2].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_3))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_4))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_5))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_5].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_6))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_7))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_7].ToString()):N1}";
            // No placeholder such as "0.0" is written for an absent harmonic. Skipping it entirely
            // is what lets the packed slot numbers drift away from the harmonic orders.
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_8))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_9))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_10))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_11))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_11].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_12))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_13))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_14))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_14].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_15))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_15].ToString()):N1}";
            // Rounding to one decimal is applied to each value separately. A reading of 0.04 is
            // sent as "0.0" and cannot be told apart from a true zero, even though it still takes
            // up a slot.
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_16))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_17))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_17].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_18))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_18].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_19))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_20))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_21))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_22))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_23))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_24))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_25))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_26))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_27))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_28))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_29))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_29].ToString()):N1}";
            // This is the last phase C current key. The three current arrays are now complete, and
            // what remains before serialization is the three voltage series and the byte-based
            // fields.
            if (Variables.ContainsKey(VARIABLES_CURR_C_HARMONIC_30))
                status.CurrCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_CURR_C_HARMONIC_30].ToString()):N1}";

            #endregion

            #region Phase A Harmonics

            // Voltage harmonics for phase A are written into VoltAHarmonic. The index restarts at
            // 1 with the same gap-free packing as the current blocks.
            i = 1;
            // This region repeats the title of the current block above but fills VoltAHarmonic
            // from the VARIABLES_VOLT_A keys. When editing, go by the array and key names, not by
            // the region title.
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_1))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_1].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_2))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_2].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_3))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_4))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_5))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_5].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_6))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_7))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_7].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_8))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_9))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_10))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_11))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_11].ToString()):N1}";
            // Voltage harmonics get the same one-decimal format as current harmonics, so a reading
            // of 2.96 is sent as "3.0".
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_12))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_13))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_14))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_14].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_15))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_15].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_16))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_17))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_17].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_18))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_18].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_19))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_20))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_21))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_22))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_23))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_24))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_25))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_26))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_27))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_28))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_29))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_29].ToString()):N1}";
            // This is the last phase A voltage key. A phase's voltage and current series are
            // packed independently, so VoltAHarmonic slot n and CurrAHarmonic slot n can hold
            // different harmonic orders when different keys are missing.
            if (Variables.ContainsKey(VARIABLES_VOLT_A_HARMONIC_30))
                status.VoltAHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_A_HARMONIC_30].ToString()):N1}";

            #endregion

            #region Phase B Harmonics

            // Reset for phase B voltage harmonics. Slot numbering depends only on which phase B
            // voltage keys are present.
            i = 1;
            // The default parse styles allow group separators, so stored text such as "1,234.5"
            // under en-US still parses. It is then sent as "1,234.5".
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_1))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_1].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_2))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_2].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_3))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_4))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_5))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_5].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_6))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_7))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_7].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_8))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_9))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_10))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_11))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_11].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_12))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_13))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_14))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_14].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_15))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_15].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_16))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_17))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_17].ToString()):N1}";
            // The default styles also allow leading and trailing whitespace, so the text " 4.2 "
            // is read as 4.2 and sent as "4.2". Text with no digits throws FormatException and
            // ends the call.
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_18))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_18].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_19))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_20))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_21))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_22))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_23))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_24))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_25))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_26))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_27))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_28))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_29))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_29].ToString()):N1}";
            // This is the last phase B voltage key. The counter is reset once more for phase C
            // below.
            if (Variables.ContainsKey(VARIABLES_VOLT_B_HARMONIC_30))
                status.VoltBHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_B_HARMONIC_30].ToString()):N1}";

            #endregion

            #region Phase C Harmonics

            // Reset for phase C voltage harmonics. This is the last use of the counter.
            i = 1;
            // Phase C voltage harmonics go into VoltCHarmonic. This series is written last, but
            // each series has its own array, so the order of the six harmonic blocks has no effect
            // on the JSON.
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_1))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_1].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_2))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_2].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_3))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_3].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_4))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_4].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_5))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_5].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_6))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_6].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_7))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_7].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_8))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_8].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_9))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_9].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_10))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_10].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_11))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_11].ToString()):N1}";
            // Large harmonic readings are grouped as well. For example, 12345.67 becomes
            // "12,345.7" under en-US.
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_12))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_12].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_13))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_13].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_14))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_14].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_15))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_15].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_16))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_16].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_17))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_17].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_18))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_18].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_19))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_19].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_20))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_20].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_21))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_21].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_22))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_22].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_23))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_23].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_24))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_24].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_25))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_25].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_26))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_26].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_27))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_27].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_28))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_28].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_29))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_29].ToString()):N1}";
            // After this write the counter is not read again. The remaining fields come from raw
            // bytes, displacement factors and the communication status.
            if (Variables.ContainsKey(VARIABLES_VOLT_C_HARMONIC_30))
                status.VoltCHarmonic[i++] = $"{double.Parse(Variables[VARIABLES_VOLT_C_HARMONIC_30].ToString()):N1}";

            #endregion

            // Alarm bytes are kept as their raw ToString() text, not parsed or formatted, so they
            // reach MapBytesToAlarmStatus unchanged.
            if (Variables.ContainsKey(VARIABLES_ALARM_STATUS_HI))
                status.AlarmStatusHiByte = Variables[VARIABLES_ALARM_STATUS_HI].ToString();
            // The two alarm bytes are read independently. If only one of the two keys exists, one
            // field holds text and the other keeps its default. Whether the mapping then runs
            // depends on whether that default equals string.Empty. A present key whose stored
            // value gives "" from ToString leaves the field equal to string.Empty, so the mapping
            // is skipped just as if the key were missing.
            if (Variables.ContainsKey(VARIABLES_ALARM_STATUS_LOW))
                status.AlarmStatusLowByte = Variables[VARIABLES_ALARM_STATUS_LOW].ToString();
            // This call must stay after both alarm byte fields are assigned, because it maps from
            // the values now held in status. Until both bytes were read the flags stay empty.
            if (status.AlarmStatusHiByte != string.Empty && status.AlarmStatusLowByte != string.Empty)
                MapBytesToAlarmStatus(status);

            // Displacement factors use the same "N2" culture-dependent formatting as the scalar
            // readings.
            if (Variables.ContainsKey(VARIABLES_DISP_PF1))
                status.DisplacementPF1 = $"{double.Parse(Variables[VARIABLES_DISP_PF1].ToString()):N2}";
            // DisplacementPF2 is formatted like the other factors, so 0.9876 becomes "0.99". The
            // three displacement keys are checked separately, and a missing one leaves only its
            // own field at the default.
            if (Variables.ContainsKey(VARIABLES_DISP_PF2))
                status.DisplacementPF2 = $"{double.Parse(Variables[VARIABLES_DISP_PF2].ToString()):N2}";
            // These factors are written after the alarm mapping has run. When the key is present,
            // this assignment sets the final value of DisplacementPF3, whatever the mapping call
            // did to the status object.
            if (Variables.ContainsKey(VARIABLES_DISP_PF3))
                status.DisplacementPF3 = $"{double.Parse(Variables[VARIABLES_DISP_PF3].ToString()):N2}";

            // Rated-step bytes are copied as raw text, like the alarm bytes.
            if (Variables.ContainsKey(VARIABLES_RATED_STEPS_HI))
                status.RatedStepsHiByte = Variables[VARIABLES_RATED_STEPS_HI].ToString();
            // Like the alarm pair, each rated-step byte is taken on its own. For a non-null stored
            // value the field holds exactly what ToString gives, with no N1 or N2 formatting and
            // no parsing.
            if (Variables.ContainsKey(VARIABLES_RATED_STEPS_LOW))
                status.RatedStepsLowByte = Variables[VARIABLES_RATED_STEPS_LOW].ToString();

            // This call must run after both rated-step byte fields are set. Moving it earlier
            // would map from unset fields; until both bytes were read the step flags stay empty.
            if (status.RatedStepsHiByte != string.Empty && status.RatedStepsLowByte != string.Empty)
                MapBytesToRatedSteps(status);

            // ToString() on the status value gives its textual form, so the JSON carries a string
            // rather than a number.
            status.ComStatus = ComunicationStatus.ToString();

            // Serialization happens once, after every field has been set, so the order of the
            // assignments above has no effect on the output. Member order comes from the
            // serializer's reflection over JsonObjPFRStatus. JavaScriptSerializer's default
            // MaxJsonLength of 2,097,152 characters applies, and a longer result makes Serialize
            // throw InvalidOperationException.
            return js.Serialize(status);
        }

        #endregion
    }
}
