/*
 * Reads event, alarm, step-event and rate-step data from a relay over a serial port or TCP, and
 * converts device data to and from JSON. Each RequestAndParse method asks mRelayModBusXmlHelper
 * for the request frames defined for this ModelCode and request type. It sends them in order and
 * hands each reply back to the same helper, which parses it into one of the shared record lists or
 * through ParseData. Serial variants try each frame twice. TCP variants wrap the first six bytes
 * of each frame in a fixed six-byte header and strip TCPIP_HEADER_LENGTH bytes from the reply.
 * Every request method resets LastExceptionMessageTrace and sets ComunicationStatus to Comunicated
 * on success.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using FenneLix.Common.Util;
using FenneLix.Common.Communication;
using System.Threading;


namespace FenneLix.Common.Framework
{
    public abstract partial class PFRBase
    {
        /// <summary>
        /// Expands the rated-step bytes into twelve "1"/"0" strings. Bits 0–7 of RatedStepsLowByte
        /// fill StepSizes[0] to [7], and bits 0–3 of RatedStepsHiByte fill StepSizes[8] to [11];
        /// bits 4–7 of the high byte are not read. StepSizes must already hold at least 12 entries.
        /// Each byte property goes through Convert.ToByte, which throws for a value outside 0–255.
        /// </summary>
        private void MapBytesToRatedSteps(JsonObjPFRStatus objStatus)
        {
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 0)) objStatus.StepSizes[0] = "1"; else objStatus.StepSizes[0] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 1)) objStatus.StepSizes[1] = "1"; else objStatus.StepSizes[1] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 2)) objStatus.StepSizes[2] = "1"; else objStatus.StepSizes[2] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 3)) objStatus.StepSizes[3] = "1"; else objStatus.StepSizes[3] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 4)) objStatus.StepSizes[4] = "1"; else objStatus.StepSizes[4] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 5)) objStatus.StepSizes[5] = "1"; else objStatus.StepSizes[5] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 6)) objStatus.StepSizes[6] = "1"; else objStatus.StepSizes[6] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsLowByte), 7)) objStatus.StepSizes[7] = "1"; else objStatus.StepSizes[7] = "0";
            // The high byte continues the numbering, so its bit 0 becomes StepSizes[8] and its bit
            // 3 lands in StepSizes[11].
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsHiByte), 0)) objStatus.StepSizes[8] = "1"; else objStatus.StepSizes[8] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsHiByte), 1)) objStatus.StepSizes[9] = "1"; else objStatus.StepSizes[9] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsHiByte), 2)) objStatus.StepSizes[10] = "1"; else objStatus.StepSizes[10] = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.RatedStepsHiByte), 3)) objStatus.StepSizes[11] = "1"; else objStatus.StepSizes[11] = "0";
        }
        /// <summary>
        /// Expands the two alarm bytes into one "1"/"0" string per alarm and then derives AlarmLed.
        /// The high byte supplies only bits 0–2 (CTPolarityError, Temperature, NoVoltRelease). The
        /// low byte supplies all eight bits, from AlarmTHD at bit 0 up to StepError at bit 7.
        /// </summary>
        private void MapBytesToAlarmStatus(JsonObjPFRStatus objStatus)
        {
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusHiByte), 0)) objStatus.CTPolarityError = "1"; else objStatus.CTPolarityError = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusHiByte), 1)) objStatus.Temperature = "1"; else objStatus.Temperature = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusHiByte), 2)) objStatus.NoVoltRelease = "1"; else objStatus.NoVoltRelease = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 0)) objStatus.AlarmTHD = "1"; else objStatus.AlarmTHD = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 1)) objStatus.UnderCurrent = "1"; else objStatus.UnderCurrent = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 2)) objStatus.OverCurrent = "1"; else objStatus.OverCurrent = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 3)) objStatus.UnderVolt = "1"; else objStatus.UnderVolt = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 4)) objStatus.OverVolt = "1"; else objStatus.OverVolt = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 5)) objStatus.UnderCompensate = "1"; else objStatus.UnderCompensate = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 6)) objStatus.OverCompensate = "1"; else objStatus.OverCompensate = "0";
            if (Util.ByteDataHelper.GetBit(Convert.ToByte(objStatus.AlarmStatusLowByte), 7)) objStatus.StepError = "1"; else objStatus.StepError = "0";

            // AlarmLed is "1" when any of the eleven flags just set is "1", so it has to be
            // computed after them. For example, a low byte with only bit 4 set makes OverVolt "1"
            // and lights AlarmLed while every other flag reads "0".
            if (objStatus.CTPolarityError == "1" || objStatus.Temperature == "1" || objStatus.NoVoltRelease == "1" ||
                objStatus.AlarmTHD == "1" || objStatus.UnderCurrent == "1" || objStatus.OverCurrent == "1" ||
                objStatus.UnderVolt == "1" || objStatus.OverVolt == "1" || objStatus.UnderCompensate == "1" || objStatus.OverCompensate == "1" || objStatus.StepError == "1")
                objStatus.AlarmLed = "1"; else objStatus.AlarmLed = "0";
        }

        /// <summary>
        /// Virtual, so a derived class can supply its own configuration JSON; the base version
        /// yields String.Empty.
        /// </summary>
        public virtual string GetJsonObjConfigString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Builds a JsonObjPFRRateStep tagged "PFRRateStepOnTime" with this DeviceId and serializes
        /// it. Each of the sixteen RateStep fields is copied as text from Variables only when its
        /// VARIABLES_TIME_RATE_STEP key exists. A missing key leaves that field at the object's
        /// default, so partial data still serializes.
        /// </summary>
        public virtual string GetJsonRateStepOnTimeString()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            JsonObjPFRRateStep jsonObj = new JsonObjPFRRateStep();
            jsonObj.ObjMsgType = "PFRRateStepOnTime";
            jsonObj.DeviceId = this.DeviceId;

            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_1)) jsonObj.RateStep1 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_1].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_2)) jsonObj.RateStep2 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_2].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_3)) jsonObj.RateStep3 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_3].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_4)) jsonObj.RateStep4 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_4].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_5)) jsonObj.RateStep5 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_5].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_6)) jsonObj.RateStep6 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_6].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_7)) jsonObj.RateStep7 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_7].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_8)) jsonObj.RateStep8 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_8].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_9)) jsonObj.RateStep9 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_9].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_10)) jsonObj.RateStep10 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_10].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_11)) jsonObj.RateStep11 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_11].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_12)) jsonObj.RateStep12 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_12].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_13)) jsonObj.RateStep13 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_13].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_14)) jsonObj.RateStep14 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_14].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_15)) jsonObj.RateStep15 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_15].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_TIME_RATE_STEP_16)) jsonObj.RateStep16 = Variables[PFRBase.VARIABLES_TIME_RATE_STEP_16].ToString();

            return serializer.Serialize(jsonObj);
        }

        /// <summary>
        /// Same shape as the on-time builder, but tagged "PFRRateStepOnCounter" and filled from the
        /// VARIABLES_COUNTER_RATE_STEP keys. Both messages therefore share one JSON type and are
        /// told apart only by ObjMsgType.
        /// </summary>
        public virtual string GetJsonRateStepOnCounterString()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            JsonObjPFRRateStep jsonObj = new JsonObjPFRRateStep();
            jsonObj.ObjMsgType = "PFRRateStepOnCounter";
            jsonObj.DeviceId = this.DeviceId;

            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_1)) jsonObj.RateStep1 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_1].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_2)) jsonObj.RateStep2 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_2].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_3)) jsonObj.RateStep3 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_3].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_4)) jsonObj.RateStep4 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_4].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_5)) jsonObj.RateStep5 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_5].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_6)) jsonObj.RateStep6 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_6].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_7)) jsonObj.RateStep7 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_7].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_8)) jsonObj.RateStep8 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_8].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_9)) jsonObj.RateStep9 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_9].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_10)) jsonObj.RateStep10 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_10].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_11)) jsonObj.RateStep11 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_11].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_12)) jsonObj.RateStep12 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_12].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_13)) jsonObj.RateStep13 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_13].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_14)) jsonObj.RateStep14 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_14].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_15)) jsonObj.RateStep15 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_15].ToString();
            if (Variables.ContainsKey(PFRBase.VARIABLES_COUNTER_RATE_STEP_16)) jsonObj.RateStep16 = Variables[PFRBase.VARIABLES_COUNTER_RATE_STEP_16].ToString();

            return serializer.Serialize(jsonObj);
        }

        /// <summary>
        /// Zeroes sendBuffer first, then writes the header 0x00 0x01 0x00 0x00 0x00 byteLength into
        /// its first six bytes; zeroing after the copy would wipe the header. byteLength must fit
        /// in 0–255 because Convert.ToByte throws otherwise, and the buffer needs at least six
        /// bytes for the copy. For example, byteLength 6 gives 00 01 00 00 00 06 followed by zeros,
        /// the same header the TCP request methods below build inline.
        /// </summary>
        public void initSendBuffer(ref byte[] sendBuffer, int byteLength)
        {
            byte[] headerBytes = { 0x00, 0x01, 0x00, 0x00, 0x00, Convert.ToByte(byteLength) };
            this.initBuffer(ref sendBuffer);
            Array.Copy(headerBytes, 0, sendBuffer, 0, headerBytes.Length);
        }
        

        /// <summary>
        /// Sets every element to zero in place without replacing the array; a zero-length array is
        /// left unchanged.
        /// </summary>
        public void initBuffer(ref byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = 0;
            }
        }

        /// <summary>
        /// Turns JSON text back into a JsonObjPFRStatus with a fresh serializer, so this static
        /// helper keeps no state between calls. Malformed JSON makes JavaScriptSerializer throw
        /// rather than return null.
        /// </summary>
        public static JsonObjPFRStatus GetJsonObjPRFStatus(string jsonObjString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjString, typeof(JsonObjPFRStatus)) as JsonObjPFRStatus;
        }

        /// <summary>
        /// One type serves both the on-time and on-counter rate-step JSON; ObjMsgType in the result
        /// tells them apart.
        /// </summary>
        public static JsonObjPFRRateStep GetJsonObjRateStep(string jsonObjRateStepOnTime)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjRateStepOnTime, typeof(JsonObjPFRRateStep)) as JsonObjPFRRateStep;
        }

        /// <summary>
        /// Same fresh-serializer pattern as the status reader, applied to the settings object; the
        /// helpers that follow repeat it for their own types.
        /// </summary>
        public static JsonObjPFRSetting GetJsonObjPRFSetting(string jsonObjString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjString, typeof(JsonObjPFRSetting)) as JsonObjPFRSetting;
        }

        public static JsonObjPfrTimerAndCounter GetsonObjPfrTimerAndCounter(string jsonObjPfrTimerAndCounterString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjPfrTimerAndCounterString, typeof(JsonObjPfrTimerAndCounter)) as JsonObjPfrTimerAndCounter;
        }

        public static JsonObjPFRCalibration GetJsonObjPRFCalibration(string jsonObjString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjString, typeof(JsonObjPFRCalibration)) as JsonObjPFRCalibration;
        }

        public static JsonObjPFRCommissioning GetJsonObjPRFCommissioning(string jsonObjString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjString, typeof(JsonObjPFRCommissioning)) as JsonObjPFRCommissioning;
        }

        public static JsonObjPFRAlarmSignalContactOP GetJsonObjPFRAlarmSignalContactOP(string jsonObjString)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize(jsonObjString, typeof(JsonObjPFRAlarmSignalContactOP)) as JsonObjPFRAlarmSignalContactOP;
        }

        /// <summary>
        /// Parses an already-received block of system event records into SystemEventRecordList,
        /// using the ParseSystemEventRecord layout for this ModelCode. It appends without clearing
        /// the list.
        /// </summary>
        public virtual void ParseSystemEventRecordData(byte[] bytesData, int totalRecordsInData)
        {
            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, ParseDataTypes.ParseSystemEventRecord.ToString(), bytesData, totalRecordsInData, this.SystemEventRecordList);
        }

        /// <summary>
        /// Serial read of the system event log. Each configured frame is sent and its reply parsed
        /// into SystemEventRecordList, so records from all frames build up in frame order.
        /// </summary>
        public virtual bool RequestAndParseSystemEventRecords(SerialPortHandler serialPort)
        {
            this.LastExceptionMessageTrace = String.Empty;
            // Cleared before sending so the list holds only records from this call.
            this.SystemEventRecordList.Clear();

            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestSystemEvent.ToString());
            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                // Two attempts per frame: a failed send or read moves on to the second try, and
                // the first success parses the reply and breaks out.
                for (int i = 0; i <= 1; i++)
                {
                    // Sends the frame to RelayAddress; a false result means no usable reply for
                    // this attempt.
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, this.RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        // When set, the frame's TotalRecord tells the parser how many records the
                        // reply holds; otherwise 30 is assumed.
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData,
                                        writeMessage.TotalRecord.Value, this.SystemEventRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData,
                                                                    30, this.SystemEventRecordList);
                    }
                    break;
                }
                // Both attempts failed, so the method stops here and returns false. Records parsed
                // from earlier frames stay in the list, and LastExceptionMessageTrace stays empty
                // on this path.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            // Reached only when every frame got a reply, which includes an empty frame list.
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// TCP read of the system event log. There are no retries, the method pauses 30 ms before
        /// each frame, and any exception ends the whole read with its message saved in
        /// LastExceptionMessageTrace.
        /// </summary>
        public virtual bool RequestAndParseSystemEventRecords(TcpIpHandler tcpip)
        {
            this.LastExceptionMessageTrace = String.Empty;

            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestSystemEvent.ToString());
            // One reply buffer serves all frames. It is passed by ref, so SendAndReceiveData may
            // hand back a different array.
            byte[] readBytesData = new byte[1024];
            this.SystemEventRecordList.Clear();

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    // Twelve-byte request: bytes 0–5 are the fixed header, whose last byte, 6,
                    // counts the six frame bytes copied into positions 6–11. Only the first six
                    // bytes of BytesData are sent. A BytesData shorter than six bytes makes
                    // Array.Copy throw, and the catch turns that into a failed read.
                    byte[] sendBuffer = { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // Clone Header to Data Buffer
                    Array.Copy(writeMessage.BytesData, 0, sendBuffer, 6, 6);
                    // Send Data by TCPIP
                    if (!tcpip.SendAndReceiveData(sendBuffer, ref readBytesData))
                    {
                        // A failed exchange stores the handler's message and returns false at
                        // once.
                        this.LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }

                    // Drops the first TCPIP_HEADER_LENGTH bytes and places the rest at the start
                    // of tcpip.RxData, so the parser reads RxData the same way the serial path
                    // reads serialPort.RxData. RxData must hold readBytesData.Length minus the
                    // header length, or the copy throws.
                    Array.Copy(readBytesData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, readBytesData.Length - TCPIP_HEADER_LENGTH);
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData,
                                        writeMessage.TotalRecord.Value, this.SystemEventRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData,
                                                                        30, this.SystemEventRecordList);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception while building, sending, copying or parsing ends the loop;
                    // records already parsed stay in the list.
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    this.LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// Serial read of alarm records with the same try-twice flow as the system event read,
        /// filling AlarmRecordList. A frame with no TotalRecord is again parsed as 30 records.
        /// </summary>
        public virtual bool RequestAndParseAlarmRecords(SerialPortHandler serialPort)
        {
            this.LastExceptionMessageTrace = String.Empty;
            this.AlarmRecordList.Clear();
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestAlarmRecord.ToString());

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                for (int i = 0; i <= 1; i++)
                {
                    // RelayAddress addresses the relay on the serial line; a false result moves on
                    // to the second attempt.
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData,
                                        writeMessage.TotalRecord.Value, this.AlarmRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(ModelCode, writeMessage.MessageParseType, serialPort.RxData, 30, AlarmRecordList);
                    }
                    break;
                }
                // No reply after two tries: alarm records from earlier frames are kept, and the
                // call reports failure.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// TCP read of alarm records. Unlike the other TCP reads, it lengthens the handler's read
        /// timeout by 500 for the whole read and puts it back on every exit.
        /// </summary>
        public virtual bool RequestAndParseAlarmRecords(TcpIpHandler tcpip)
        {
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestAlarmRecord.ToString());
            byte[] readBytesData = new byte[1024];
            this.AlarmRecordList.Clear();
            // The original timeout is saved so that every return path can restore it.
            var originTTMReadTimeOut = tcpip.ReadTimeOut;

            // A saved value of 1000 becomes 1500 during the reads and goes back to 1000
            // afterwards. Convert.ToInt16 throws if the sum exceeds 32767; that happens outside
            // the try, before the timeout is changed.
            tcpip.ReadTimeOut = Convert.ToInt16(originTTMReadTimeOut + 500);

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] sendBuffer = { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // Clone Header to Data Buffer
                    Array.Copy(writeMessage.BytesData, 0, sendBuffer, 6, 6);
                    // Send Data by TCPIP
                    if (!tcpip.SendAndReceiveData(sendBuffer, ref readBytesData))
                    {
                        this.LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        // Restores the timeout before the early return, so later requests on this
                        // handler use the normal value.
                        tcpip.ReadTimeOut = originTTMReadTimeOut;
                        return false;
                    }

                    Array.Copy(readBytesData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, readBytesData.Length - TCPIP_HEADER_LENGTH);

                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData,
                                        writeMessage.TotalRecord.Value, this.AlarmRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData, 30, this.AlarmRecordList);
                    }

                }
                catch (Exception ex)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    this.LastExceptionMessageTrace = ex.Message;
                    // The exception path restores the timeout as well before reporting failure.
                    tcpip.ReadTimeOut = originTTMReadTimeOut;

                    return false;
                }
            }
            // Restored after the last frame, before success is reported.
            tcpip.ReadTimeOut = originTTMReadTimeOut;
            this.ComunicationStatus = DeviceCommStatus.Comunicated;

            return true;
        }

        /// <summary>
        /// Serial read of step events, like the other record reads except that a frame without
        /// TotalRecord is parsed as 15 records instead of 30.
        /// </summary>
        public virtual bool RequestAndParseStepEventRecords(SerialPortHandler serialPort)
        {
            this.LastExceptionMessageTrace = String.Empty;
            this.StepEventRecordList.Clear();
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestStepEventRecord.ToString());
            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                for (int i = 0; i <= 1; i++)
                {
                    // Sends the frame to RelayAddress; a false result triggers the second try.
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, this.RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData,
                                        writeMessage.TotalRecord.Value, this.StepEventRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData, 15, this.StepEventRecordList);
                    }
                    break;
                }
                // Both tries failed for this frame; step events parsed from earlier frames remain
                // in StepEventRecordList.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
          
        }

        /// <summary>
        /// TCP read of step events with the same framing and header stripping as the system event
        /// read, and 15 as the default record count.
        /// </summary>
        public virtual bool RequestAndParseStepEventRecords(TcpIpHandler tcpip)
        {
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestStepEventRecord.ToString());
            byte[] readBytesData = new byte[1024];
            this.StepEventRecordList.Clear();

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                try
                {
                    // Pause before each frame, as in the other TCP reads.
                    System.Threading.Thread.Sleep(30);
                    byte[] sendBuffer = { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // Clone Header to Data Buffer
                    Array.Copy(writeMessage.BytesData, 0, sendBuffer, 6, 6);
                    // Send Data by TCPIP
                    if (!tcpip.SendAndReceiveData(sendBuffer, ref readBytesData))
                    {
                        this.LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }

                    Array.Copy(readBytesData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, readBytesData.Length - TCPIP_HEADER_LENGTH);
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        if (writeMessage.TotalRecord != null)
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData,
                                        writeMessage.TotalRecord.Value, this.StepEventRecordList);
                        else
                            this.mRelayModBusXmlHelper.ParseRecordData(this.ModelCode, writeMessage.MessageParseType, tcpip.RxData,
                                                                        15, this.StepEventRecordList);
                    }

                }
                catch (Exception ex)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    this.LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// Serial read of rate-step on-time values. Unlike the record reads, nothing is cleared
        /// here, and replies go to ParseData, which receives neither a record list nor a record
        /// count.
        /// </summary>
        public virtual bool RequestAndParseRateStepOnTime(SerialPortHandler serialPort)
        {
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestRateStepOnTime.ToString());
            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                // Same two-attempt loop as the record reads; the first successful reply is parsed,
                // then the loop ends.
                for (int i = 0; i <= 1; i++)
                {
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, this.RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        this.mRelayModBusXmlHelper.ParseData(this.ModelCode, writeMessage.MessageParseType, 
                            serialPort.RxData);
                    }
                    break;
                }
                // Both attempts failed: replies from earlier frames have already been parsed and
                // are not undone.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// Delegates to the shared TCP rate-step read with the on-time request type.
        /// </summary>
        public virtual bool RequestAndParseRateStepOnTime(TcpIpHandler tcpip)
        {
            return RequestAndParseRateStep(tcpip, RequestRecordTypes.RequestRateStepOnTime);
        }

        /// <summary>The TCP read of the rate-step on-time or on-counter requests.</summary>
        private bool RequestAndParseRateStep(TcpIpHandler tcpip, RequestRecordTypes requestType)
        {
            // The request type alone selects which frames the helper returns. No record list is
            // involved, so there is nothing to clear before the loop.
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, requestType.ToString());
            byte[] readBytesData = new byte[1024];

            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                try
                {
                    // Same 30 ms pause, twelve-byte framing and header strip as the TCP record
                    // reads.
                    System.Threading.Thread.Sleep(30);
                    byte[] sendBuffer = { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // Clone Header to Data Buffer
                    Array.Copy(writeMessage.BytesData, 0, sendBuffer, 6, 6);
                    // Send Data by TCPIP
                    if (!tcpip.SendAndReceiveData(sendBuffer, ref readBytesData))
                    {
                        this.LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }

                    Array.Copy(readBytesData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, readBytesData.Length - TCPIP_HEADER_LENGTH);
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        // Each reply is parsed on its own through ParseData, with no record count.
                        this.mRelayModBusXmlHelper.ParseData(ModelCode, writeMessage.MessageParseType, tcpip.RxData);
                    }

                }
                catch (Exception ex)
                {
                    // Any exception marks the device as not communicated and ends the read with
                    // its message kept.
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    this.LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }

        /// <summary>
        /// Serial read of rate-step on-counter values, the same in flow as the on-time serial read
        /// apart from the request type.
        /// </summary>
        public virtual bool RequestAndParseRateStepOnCounter(SerialPortHandler serialPort)
        {
            this.LastExceptionMessageTrace = String.Empty;
            List<WriteAndParseMessage> writeMessages = this.mRelayModBusXmlHelper.GetWriteMessages(this.ModelCode, RequestRecordTypes.RequestRateStepOnCounter.ToString());
            foreach (WriteAndParseMessage writeMessage in writeMessages)
            {
                bool isReadData = false;
                for (int i = 0; i <= 1; i++)
                {
                    if (!serialPort.SendSerialDataAndRead(writeMessage.BytesData, this.RelayAddress, 0))
                        continue;
                    isReadData = true;
                    if (!String.IsNullOrEmpty(writeMessage.MessageParseType))
                    {
                        this.mRelayModBusXmlHelper.ParseData(this.ModelCode, writeMessage.MessageParseType, serialPort.RxData);
                    }
                    break;
                }
                // Both tries failed for this frame: replies from earlier frames have already been
                // parsed and are not undone.
                if (!isReadData)
                {
                    this.ComunicationStatus = DeviceCommStatus.NotComunicated;
                    return false;
                }
            }
            // Every frame was answered, or there were none to send.
            this.ComunicationStatus = DeviceCommStatus.Comunicated;
            return true;
        }
    }

}
