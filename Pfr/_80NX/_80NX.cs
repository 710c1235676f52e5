/*
 * Drives an 80NX regulator over Modbus, on a serial line or over TCP, and turns its replies into
 * the shared Variables dictionary and then into JSON. ModelCode is set here by ParseModel and
 * selects both the message list that RequestAndParse sends and the map that ParseParameterData
 * falls back to, so a model read (RequestAndParseModelCode or RequestAndParseProductInfo) comes
 * before any parameter or setting read. Each message of that list goes out in turn, and its reply
 * goes to ParseParameterData. That method decodes the measurement floats and the harmonic
 * registers itself and hands every other parse type to mRelayModBusXmlHelper.
 * GetJsonObjStatusString and the record getters then read Variables and the base record lists,
 * overlaying the base status with the values this model adds.
 */
using FenneLix.Common.Communication;
using FenneLix.Common.Framework;
using FenneLix.Common.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

namespace FenneLix.Pfr._80NX
{
    /// <summary>
    /// The 80NX power-factor regulator on PFRBase. The model code and product info are read from
    /// fixed registers 0-7; everything else comes from the two embedded maps. The measurement block
    /// holds 4-byte floats at the PFRBase offsets (FREQUENCY ... THDI_1) and the harmonics are
    /// registers in tenths of a percent; both are decoded here, the rest by the map.
    /// </summary>
    public class _80NX : PFRBase
    {
        /// <summary>
        /// Both streams and the relay address go straight to PFRBase. This class declares no fields
        /// of its own, so everything it reads or writes lives in base members such as Variables,
        /// ModelCode and the record lists.
        /// </summary>
        public _80NX(Stream xmlStreamConfiguration, Stream xmlStreamRecordConfiguration, uint relayAddress)
            : base(xmlStreamConfiguration, xmlStreamRecordConfiguration, relayAddress)
        {
        }

        #region Parsing Packets

        /// <summary>
        /// The model code is 8 ASCII characters at reply bytes 3 to 10 (registers 0-3), padding
        /// removed. It selects the Model of both maps.
        /// </summary>
        public virtual void ParseModel(byte[] bytesData)
        {
            // Bytes 0 to 2 of a read-holding-registers reply are the address, the function code
            // and the byte count, so the text starts at byte 3. Trim strips NULs and spaces at
            // both ends only, never inside the code.
            ModelCode = Encoding.ASCII.GetString(bytesData, 3, 8).Trim('\0', ' ');
        }

        /// <summary>
        /// The firmware version is 8 ASCII characters at reply bytes 11 to 18 (registers 4-7).
        /// </summary>
        public virtual void ParseFirmware(byte[] bytesData)
        {
            // Only the 8-register read of RequestAndParseProductInfo returns data up to byte 18.
            // The 4-register model read ends its data at byte 10, so this parser belongs only
            // after the longer read.
            Firmware = Encoding.ASCII.GetString(bytesData, 11, 8).Trim('\0', ' ');
        }

        /// <summary>
        /// Decodes one reply of the parameter request. The measurement and harmonic blocks are
        /// decoded here; any other parse type goes to the map.
        /// </summary>
        public virtual void ParseParameterData(string parseType, byte[] bytesData)
        {
            // Parse types are compared with the enum names as text, so the strings in the message
            // map must match those names exactly, case included.
            if (parseType == ParseDataTypes.ParseMeasurement.ToString())
            {
                // Frequency and the power factors keep two decimals, and voltages, currents,
                // powers and THD keep one. Each call reads the four bytes starting at 3 + offset.
                SetFloatVariable(VARIABLES_FREQUENCY, bytesData, FREQUENCY, TWO_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_VOLT_A, bytesData, VOLT_A, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_VOLT_B, bytesData, VOLT_B, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_VOLT_C, bytesData, VOLT_C, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_CURR_A, bytesData, CURR_A, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_CURR_B, bytesData, CURR_B, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_PHASE_CURR_C, bytesData, CURR_C, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_ACTIVE_POWER_PHASE_A, bytesData, ACT_A, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_REACTIVE_POWER_PHASE_A, bytesData, REAC_A, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_APPARENT_POWER_PHASE_A, bytesData, APP_A, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_POWER_FACTOR_PHASE_A, bytesData, PF_A, TWO_DECIMAL);
                SetFloatVariable(VARIABLES_ACTIVE_POWER_PHASE_B, bytesData, ACT_B, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_REACTIVE_POWER_PHASE_B, bytesData, REAC_B, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_APPARENT_POWER_PHASE_B, bytesData, APP_B, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_POWER_FACTOR_PHASE_B, bytesData, PF_B, TWO_DECIMAL);
                SetFloatVariable(VARIABLES_ACTIVE_POWER_PHASE_C, bytesData, ACT_C, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_REACTIVE_POWER_PHASE_C, bytesData, REAC_C, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_APPARENT_POWER_PHASE_C, bytesData, APP_C, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_POWER_FACTOR_PHASE_C, bytesData, PF_C, TWO_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_ACTIVE_POWER, bytesData, ACT_tot, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_REACTIVE_POWER, bytesData, REAC_tot, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_APPARENT_POWER, bytesData, APP_tot, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_POWER_FACTOR, bytesData, PF_tot, TWO_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_VOLT_HAR_PHASE_A, bytesData, THDV_1, ONE_DECIMAL);
                // The THD floats of phases B and C follow phase A in consecutive 4-byte slots,
                // hence the +4 and +8; the current THD uses the same layout.
                SetFloatVariable(VARIABLES_TOTAL_VOLT_HAR_PHASE_B, bytesData, THDV_1 + 4, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_VOLT_HAR_PHASE_C, bytesData, THDV_1 + 8, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_CURR_HAR_PHASE_A, bytesData, THDI_1, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_CURR_HAR_PHASE_B, bytesData, THDI_1 + 4, ONE_DECIMAL);
                SetFloatVariable(VARIABLES_TOTAL_CURR_HAR_PHASE_C, bytesData, THDI_1 + 8, ONE_DECIMAL);
            }
            else if (parseType == ParseDataTypes.ParseVoltHarmonic.ToString() || parseType == ParseDataTypes.ParseCurrHarmonic.ToString())
            {
                // 30 registers a phase, A then B then C; order n of phase p is register 30p + n - 1,
                // in tenths of a percent. The names are "VoltAHarmonic1" ... "CurrCHarmonic30".
                string prefix = parseType == ParseDataTypes.ParseVoltHarmonic.ToString() ? "Volt" : "Curr";
                string[] phases = { "A", "B", "C" };
                for (int phase = 0; phase < 3; phase++)
                {
                    for (int order = 1; order <= 30; order++)
                    {
                        // Each register is two bytes after the 3-byte reply head. For example,
                        // phase B (1) at order 5 gives 3 + 2 × 34 = 71, so bytes 71 and 72. The
                        // last one, phase C at order 30, is bytes 181 and 182, so the reply must
                        // carry all 90 registers.
                        int index = 3 + 2 * (30 * phase + order - 1);
                        // A raw register of 37 becomes 3.7 and is stored as text. Each reply
                        // writes 90 entries and overwrites those of the previous reply of the same
                        // type.
                        Variables[prefix + phases[phase] + "Harmonic" + order] = (ByteDataHelper.CombineBytes(bytesData[index], bytesData[index + 1]) / 10.0).ToString(ONE_DECIMAL);
                    }
                }
            }
            else
            {
                // The map is looked up by ModelCode, so these blocks decode only once the model
                // has been read.
                mRelayModBusXmlHelper.ParseData(ModelCode, parseType, bytesData);
            }
        }

        /// <summary>
        /// The measurement block starts at reply byte 3; each value is an IEEE single, high byte
        /// first. It is kept as text in the given format.
        /// </summary>
        private void SetFloatVariable(string variableName, byte[] bytesData, int offset, string format)
        {
            // The four bytes are reversed because BitConverter reads in the machine's byte order,
            // and this code assumes that order is little-endian. For example, 42 48 00 00 in the
            // reply becomes 00 00 48 42 and decodes as 50.0.
            byte[] valueBytes = { bytesData[6 + offset], bytesData[5 + offset], bytesData[4 + offset], bytesData[3 + offset] };
            // ToString uses the current culture. The per-phase THD strings stored here are parsed
            // back by double.Parse in GetJsonObjStatusString, also in the current culture, so both
            // steps must run under the same culture.
            Variables[variableName] = BitConverter.ToSingle(valueBytes, 0).ToString(format);
        }

        #endregion Parsing Packets

        #region Request And Parse Messages

        /// <summary>
        /// Reads the model code from registers 0-3. The two trailing bytes are the CRC, filled in
        /// by the serial handler.
        /// </summary>
        public virtual bool RequestAndParseModelCode(SerialPortHandler serialPort)
        {
            // The frame is the address, function 3 (read holding registers), start register 0 as
            // high and low byte, a count of 4 in the same form, and then two CRC placeholders.
            byte[] bytesData = { (byte)RelayAddress, 3, 0, 0, 0, 4, 0, 0 };
            if (!serialPort.SendSerialDataAndRead(bytesData, RelayAddress, 0))
            {
                // The trace is set only when the handler reports a failed read; otherwise it keeps
                // its earlier text. ComunicationStatus is not changed by this method.
                if (serialPort.LastReadFailed)
                    LastExceptionMessageTrace = string.Format("Data not received from device address {0} ", RelayAddress);
                return false;
            }

            ParseModel(serialPort.RxData);
            return true;
        }

        public virtual bool RequestAndParseModelCode(TcpIpHandler tcpip)
        {
            var rxData = new byte[1024];
            // The Modbus TCP header is transaction id 1, protocol 0 and length 6, which counts the
            // unit id plus five PDU bytes. It is followed by the unit id, function 3, start 0 and
            // count 4, with no CRC.
            byte[] tcpipData = { 0, 1, 0, 0, 0, 6, (byte)RelayAddress, 3, 0, 0, 0, 4 };
            if (!tcpip.SendAndReceiveData(tcpipData, ref rxData))
            {
                LastExceptionMessageTrace = tcpip.FailToReadMessage;
                return false;
            }

            // The 6-byte header is dropped, so the parser sees the serial reply layout.
            Array.Copy(rxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, rxData.Length - TCPIP_HEADER_LENGTH);
            ParseModel(tcpip.RxData);
            return true;
        }

        /// <summary>
        /// Reads the model code and the firmware version together, registers 0-7.
        /// </summary>
        public virtual bool RequestAndParseProductInfo(SerialPortHandler serialPort)
        {
            // This is the same frame as the model read but with 8 registers, so the reply carries
            // 16 data bytes: the model in the first 8 and the firmware in the next 8.
            byte[] bytesData = { (byte)RelayAddress, 3, 0, 0, 0, 8, 0, 0 };
            if (!serialPort.SendSerialDataAndRead(bytesData, RelayAddress, 0))
            {
                if (serialPort.LastReadFailed)
                    LastExceptionMessageTrace = string.Format("Data not received from device address {0} ", RelayAddress);
                return false;
            }

            // Both parsers read the same buffer at separate ranges, so their order does not
            // matter.
            ParseModel(serialPort.RxData);
            ParseFirmware(serialPort.RxData);
            return true;
        }

        /// <summary>
        /// Reads the measurements, the status words and the harmonics (RequestParameters).
        /// </summary>
        public virtual bool ReadAndParseParameters(SerialPortHandler serialPort)
        {
            // The register blocks and parse types come from the map's RequestParameters set for
            // the current ModelCode; no register address is fixed here.
            return RequestAndParse(RequestRecordTypes.RequestParameters, serialPort);
        }

        public virtual bool ReadAndParseParameters(TcpIpHandler tcpip)
        {
            return RequestAndParse(RequestRecordTypes.RequestParameters, tcpip);
        }

        /// <summary>
        /// Reads the setting registers (RequestSetting), which the writes set.
        /// </summary>
        public virtual bool RequestAndParseSetting(SerialPortHandler serialPort)
        {
            // This follows the same path as ReadAndParseParameters, using the map's RequestSetting
            // set instead.
            return RequestAndParse(RequestRecordTypes.RequestSetting, serialPort);
        }

        public virtual bool RequestAndParseSetting(TcpIpHandler tcpip)
        {
            return RequestAndParse(RequestRecordTypes.RequestSetting, tcpip);
        }

        /// <summary>
        /// Sends every request of the message set, two attempts each, and parses each reply.
        /// </summary>
        private bool RequestAndParse(RequestRecordTypes requestType, SerialPortHandler serialPort)
        {
            // The trace is cleared up front, and this method writes no text of its own into it.
            this.LastExceptionMessageTrace = String.Empty;
            // The list is keyed by ModelCode. An empty list sends nothing and still ends as
            // Comunicated, returning true.
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, requestType.ToString());
            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                // There are two attempts per message: a failed send or read moves on to the
                // second, and a success parses once and leaves the loop. A message with no parse
                // type is only checked for a reply.
                for (int i = 0; i <= 1; i++)
                {
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, this.RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                        ParseParameterData(writeMessage.MessageParseType, serialPort.RxData);
                    break;
                }
                // The first message that fails twice ends the run and later messages are not sent.
                // Variables keeps whatever the earlier messages of this run already wrote.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            // This is reached only when every message got a reply.
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        private bool RequestAndParse(RequestRecordTypes requestType, TcpIpHandler tcpip)
        {
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, requestType.ToString());
            byte[] readBytesData = new byte[1024];

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                try
                {
                    // Each message, the first included, waits 30 ms before it is sent. Unlike the
                    // serial path, there is a single attempt per message.
                    System.Threading.Thread.Sleep(30);
                    // The header, then the first six bytes of the serial frame (no CRC).
                    byte[] sendBuffer = { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // The first six bytes of the serial frame, from the address through the
                    // register count, become the unit id and PDU. The two CRC bytes are left off,
                    // which is what the length of 6 in the header counts on.
                    Array.Copy(writeMessage.BytesData, 0, sendBuffer, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(sendBuffer, ref readBytesData))
                    {
                        this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                        this.LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }

                    // This drops the same header as the model read, so ParseParameterData sees the
                    // serial layout for every reply.
                    Array.Copy(readBytesData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, readBytesData.Length - TCPIP_HEADER_LENGTH);
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                        ParseParameterData(writeMessage.MessageParseType, tcpip.RxData);
                }
                catch (Exception ex)
                {
                    // The catch also covers ParseParameterData, so a reply too short for the
                    // harmonic or float offsets ends the run here as NotComunicated instead of
                    // throwing to the caller.
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    this.LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        #endregion Request And Parse Messages

        #region Get JsonString Methods

        /// <summary>
        /// The base status plus what it leaves to the model: the THD of each phase in slot 0 of
        /// its harmonic array, the total THD, Cos and required power, the alarm bits 3-7 of the
        /// high byte, steps 13-16, the LED word and the step ratios.
        /// </summary>
        public override string GetJsonObjStatusString()
        {
            // GetJsonObjPRFStatus turns the base's JSON back into an object. Everything below
            // overlays only the fields this model fills and leaves the rest as the base set them.
            JsonObjPFRStatus status = GetJsonObjPRFStatus(base.GetJsonObjStatusString());

            // Each value is parsed back and reformatted with N1, which adds group separators:
            // 1234.56 becomes "1,234.6" in an English culture. Stored text that is not a number
            // makes double.Parse throw.
            if (Variables.ContainsKey(VARIABLES_TOTAL_VOLT_HAR_PHASE_A))
                status.VoltAHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_VOLT_HAR_PHASE_A].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_TOTAL_VOLT_HAR_PHASE_B))
                status.VoltBHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_VOLT_HAR_PHASE_B].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_TOTAL_VOLT_HAR_PHASE_C))
                status.VoltCHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_VOLT_HAR_PHASE_C].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_TOTAL_CURR_HAR_PHASE_A))
                status.CurrAHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_CURR_HAR_PHASE_A].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_TOTAL_CURR_HAR_PHASE_B))
                status.CurrBHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_CURR_HAR_PHASE_B].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_TOTAL_CURR_HAR_PHASE_C))
                status.CurrCHarmonic[0] = $"{double.Parse(Variables[VARIABLES_TOTAL_CURR_HAR_PHASE_C].ToString()):N1}";

            if (Variables.ContainsKey(VARIABLES_VOLTAGE_TOTAL_HARMONIC_DISTORTION))
                status.VoltTotalHarmonic = $"{double.Parse(Variables[VARIABLES_VOLTAGE_TOTAL_HARMONIC_DISTORTION].ToString()):N1}";
            if (Variables.ContainsKey(VARIABLES_CURRENT_TOTAL_HARMONIC_DISTORTION))
                status.CurrentTotalHarmonic = $"{double.Parse(Variables[VARIABLES_CURRENT_TOTAL_HARMONIC_DISTORTION].ToString()):N1}";
            // Cos and the required power keep two decimals. None of these four values is written
            // in this class.
            if (Variables.ContainsKey(VARIABLES_COS))
                status.Cos = $"{double.Parse(Variables[VARIABLES_COS].ToString()):N2}";
            if (Variables.ContainsKey(VARIABLES_REQUIRED_POWER))
                status.RequiredPower = $"{double.Parse(Variables[VARIABLES_REQUIRED_POWER].ToString()):N2}";

            // Convert.ToByte throws if the stored value is outside 0 to 255.
            if (Variables.ContainsKey(VARIABLES_ALARM_STATUS_HI))
            {
                byte alarmHi = Convert.ToByte(Variables[VARIABLES_ALARM_STATUS_HI]);
                status.THDVolt = ByteDataHelper.GetBit(alarmHi, 3) ? "1" : "0";
                status.THDCurrent = ByteDataHelper.GetBit(alarmHi, 4) ? "1" : "0";
                status.CapSizeError = ByteDataHelper.GetBit(alarmHi, 5) ? "1" : "0";
                status.ClockLoss = ByteDataHelper.GetBit(alarmHi, 6) ? "1" : "0";
                status.EEPrompError = ByteDataHelper.GetBit(alarmHi, 7) ? "1" : "0";
                // AlarmLed turns on when any of bits 3 to 7 is set and is never turned off here,
                // so a "1" from the base stays. For example, 0x28 sets bits 3 and 5, which gives
                // THDVolt, CapSizeError and AlarmLed the value "1".
                if (alarmHi >> 3 != 0) status.AlarmLed = "1";
            }

            if (Variables.ContainsKey(VARIABLES_RATED_STEPS_HI))
            {
                byte stepsHi = Convert.ToByte(Variables[VARIABLES_RATED_STEPS_HI]);
                // Steps 13 to 16 sit at array index 12 to 15 and take bits 4 to 7 of the high
                // byte. For example, 0x30 sets bits 4 and 5, so StepSizes[12] and StepSizes[13]
                // become "1".
                for (int step = 12; step < 16; step++)
                    status.StepSizes[step] = ByteDataHelper.GetBit(stepsHi, step - 8) ? "1" : "0";
            }

            if (Variables.ContainsKey(VARIABLES_LED_STATUS))
            {
                // Bits 0 to 6 each drive one indicator; bit 7 is not read.
                byte led = Convert.ToByte(Variables[VARIABLES_LED_STATUS]);
                status.AutoLed = ByteDataHelper.GetBit(led, 0) ? "1" : "0";
                status.CapLed = ByteDataHelper.GetBit(led, 1) ? "1" : "0";
                status.IndLed = ByteDataHelper.GetBit(led, 2) ? "1" : "0";
                status.DmdOnLed = ByteDataHelper.GetBit(led, 3) ? "1" : "0";
                status.DmdOffLed = ByteDataHelper.GetBit(led, 4) ? "1" : "0";
                status.DispSign = ByteDataHelper.GetBit(led, 5) ? "1" : "0";
                status.ImpOrExp = ByteDataHelper.GetBit(led, 6) ? "1" : "0";
            }

            // The ratios go out as stored, with no number formatting.
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_1)) status.RatioRatedStep1 = Variables[VARIABLES_RATIO_RATE_STEP_1].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_2)) status.RatioRatedStep2 = Variables[VARIABLES_RATIO_RATE_STEP_2].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_3)) status.RatioRatedStep3 = Variables[VARIABLES_RATIO_RATE_STEP_3].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_4)) status.RatioRatedStep4 = Variables[VARIABLES_RATIO_RATE_STEP_4].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_5)) status.RatioRatedStep5 = Variables[VARIABLES_RATIO_RATE_STEP_5].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_6)) status.RatioRatedStep6 = Variables[VARIABLES_RATIO_RATE_STEP_6].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_7)) status.RatioRatedStep7 = Variables[VARIABLES_RATIO_RATE_STEP_7].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_8)) status.RatioRatedStep8 = Variables[VARIABLES_RATIO_RATE_STEP_8].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_9)) status.RatioRatedStep9 = Variables[VARIABLES_RATIO_RATE_STEP_9].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_10)) status.RatioRatedStep10 = Variables[VARIABLES_RATIO_RATE_STEP_10].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_11)) status.RatioRatedStep11 = Variables[VARIABLES_RATIO_RATE_STEP_11].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_12)) status.RatioRatedStep12 = Variables[VARIABLES_RATIO_RATE_STEP_12].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_13)) status.RatioRatedStep13 = Variables[VARIABLES_RATIO_RATE_STEP_13].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_14)) status.RatioRatedStep14 = Variables[VARIABLES_RATIO_RATE_STEP_14].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_15)) status.RatioRatedStep15 = Variables[VARIABLES_RATIO_RATE_STEP_15].ToString();
            if (Variables.ContainsKey(VARIABLES_RATIO_RATE_STEP_16)) status.RatioRatedStep16 = Variables[VARIABLES_RATIO_RATE_STEP_16].ToString();

            // The merged object is serialized again as the single status string.
            return new JavaScriptSerializer().Serialize(status);
        }

        /// <summary>
        /// The three record getters differ only in which base list they serialize.
        /// </summary>
        public virtual string GetJsonSystemEventRecordString()
        {
            return GetJsonRecordString(SystemEventRecordList);
        }

        public virtual string GetJsonAlarmRecordString()
        {
            return GetJsonRecordString(AlarmRecordList);
        }

        public virtual string GetJsonStepEventRecordString()
        {
            return GetJsonRecordString(StepEventRecordList);
        }

        /// <summary>
        /// One JSON object per record, numbered from 1 in list order: a mapped variable gives its
        /// description, any other its value as text. A code missing from the records map is
        /// left out of its record by the parser.
        /// </summary>
        private string GetJsonRecordString(List<Dictionary<string, object>> recordList)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            var array = new List<Dictionary<string, string>>();
            // Numbering starts at 1 and follows list order, not any field of the record.
            int counter = 1;
            foreach (var record in recordList)
            {
                // "No" is written first, so a record variable with the key "No" would replace the
                // counter.
                var jsonRecord = new Dictionary<string, string> { { "No", counter.ToString() } };
                foreach (var variable in record)
                    jsonRecord[variable.Key] = variable.Value is CodeMapVariable ? ((CodeMapVariable)variable.Value).Description : variable.Value.ToString();
                array.Add(jsonRecord);
                counter++;
            }

            // An empty record list yields "[]".
            return jsSerializer.Serialize(array);
        }

        #endregion Get JsonString Methods
    }
}
