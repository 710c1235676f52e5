/*
 * Sends configuration, clock and calibration messages to a device over either a serial port or a
 * TCP connection, and opens or closes that connection. Each operation has a serial and a TCP
 * overload. Both fetch this model's message list from mRelayModBusXmlHelper by the name of an
 * operation type, send the messages in order, stop at the first one that fails, and record the
 * outcome in ComunicationStatus. The serial path sends each stored message as it is, with up to
 * two attempts. The TCP path waits 100 ms, puts a header in front of the message and leaves off
 * its last two bytes. The send methods never open or close a handler themselves; that is left to
 * GetConnection and CloseConnection.
 */
#region NameSpace

using FenneLix.Common.Communication;
using FenneLix.Common.Util;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

#endregion NameSpace

namespace FenneLix.Common.Framework
{
    public abstract partial class PFRBase
    {
        /// <summary>
        /// Write Operations.
        /// </summary>
        #region Write Operations

        /// <summary>
        /// This methods is to write device configuration
        /// </summary>
        public virtual bool WriteSensitivity(TcpIpHandler TCPIP)
        {
            // Sends every message configured for this model under WriteSensitivity over TCP, in
            // list order. It returns true only when each message gets a reply. The first failure
            // ends the loop, so later messages are never sent. The trace is cleared first so that
            // a successful run leaves it empty instead of holding text from an earlier error.
            LastExceptionMessageTrace = string.Empty;

            // The lookup key is the enum member's name as a string, here "WriteSensitivity". If
            // the list is empty, the loop is skipped and the method reports Success without
            // sending anything.
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSensitivity.ToString());

            // One 1024-byte receive buffer is allocated per call and passed by ref for every
            // message. This method never reads its contents afterwards.
            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    // The outgoing frame is the TCP header followed by the stored message without
                    // its last two bytes. For an 8-byte stored message, 6 bytes are carried and
                    // the array is TCPIP_HEADER_LENGTH + 6 long.
                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    // This call gets the carried payload length, not the full array length. The
                    // copy below writes only from index TCPIP_HEADER_LENGTH onward, so anything in
                    // the header region is left to this call.
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    // The copy starts at index 0 of the stored message, so the two bytes left out
                    // are always its last two. A stored message shorter than two bytes gives a
                    // negative length, which makes the allocation or the copy throw, and that ends
                    // in the catch below.
                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    // No matching reply fails the write like an exception; the reply itself is
                    // not inspected.
                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    // Every exception raised in the try lands here, including the one thrown for a
                    // missing reply and any raised while building the frame. The status becomes
                    // CommErr, the exception text is kept in the trace, and the remaining messages
                    // are skipped.
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            // This is reached only after every message in the list got a reply, or when the list
            // was empty.
            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// This methods is to write device configuration
        /// </summary>
        public virtual bool WriteFanSetting(SerialPortHandler serialPort)
        {
            // Serial counterpart of the TCP writes. The same message list is sent byte for byte,
            // with no header and nothing removed, addressed to RelayAddress. The trace is cleared
            // here but this path never sets it, so after a serial failure it stays empty and only
            // ComunicationStatus shows the error.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteFanSetting.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                // reCounter takes the values 0 and 1, so each message gets at most two attempts. A
                // success on the first attempt breaks out of the loop without resending.
                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    // The third argument is 0 on every serial write in this file. An exception
                    // thrown by this call is not caught in this method, so it reaches the caller
                    // with ComunicationStatus unchanged.
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        // A failed attempt goes straight to the next attempt with no pause, unlike
                        // the 100 ms wait the TCP path takes before each message.
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // If both attempts fail for one message, the whole operation is abandoned.
                // Messages already sent before it stay sent.
                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            // Success is set only after every message in the list got a reply, or when the list
            // was empty.
            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// Uses the same framing, 100 ms wait and failure handling as
        /// WriteSensitivity(TcpIpHandler), applied to the WriteFanSetting message list.
        /// </summary>
        public virtual bool WriteFanSetting(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteFanSetting.ToString());

            // This receive buffer is shared by all messages in this call and is not read back
            // here.
            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    // With a 12-byte stored message, the array is TCPIP_HEADER_LENGTH + 10 bytes
                    // long and 10 bytes are copied after the header.
                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    // A false return is turned into an exception that carries the handler's
                    // FailToReadMessage. It then reaches the same catch as a real exception, and
                    // that text becomes the trace.
                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    // The status and trace set here are all the caller gets. Messages after the
                    // failing one are not attempted.
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Serial write of the WriteTHDI list. Each message follows the same two-attempt rule as
        /// WriteFanSetting(SerialPortHandler).
        /// </summary>
        public virtual bool WriteTHDI(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteTHDI.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    // A true return from the call counts as success. No other check is made on the
                    // reply here.
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // Both attempts failed for this message, so the remaining THDI messages are not
                // sent.
                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the WriteTHDI list. It builds frames as header plus the stored bytes minus
        /// the last two, with a 100 ms wait before each send.
        /// </summary>
        public virtual bool WriteTHDI(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteTHDI.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    // The array size and the copy length both depend on BytesData.Length - 2, so
                    // these two lines and the initSendBuffer call have to change together.
                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    // Any failure in framing or sending ends the method with CommErr and the
                    // exception text in the trace.
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// This methods is to write device configuration
        /// </summary>
        public virtual bool WriteAlarmSetting(SerialPortHandler serialPort)
        {
            // Serial write of the WriteAlarmSetting list, with up to two attempts per message,
            // addressed to RelayAddress.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteAlarmSetting.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // A message that fails twice sets CommErr and returns false. The trace is left
                // empty on this path.
                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the WriteAlarmSetting list. The framing and the stop-at-first-failure rule
        /// are the same as in the other TCP writes.
        /// </summary>
        public virtual bool WriteAlarmSetting(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteAlarmSetting.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    // The reply buffer is filled by ref but never inspected. Only the boolean
                    // result decides success.
                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Write PFR Setting.
        /// </summary>
        public virtual bool WritePFRSetting(SerialPortHandler serialPort)
        {
            // The list is fetched under WriteMessageTypes.WriteSetting, whose name differs from
            // the method's, so the lookup key is "WriteSetting".
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSetting.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    // Each stored message is sent whole, including the two trailing bytes that the
                    // TCP overload leaves off.
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the list stored under "WriteSetting". The same key is used by the serial
        /// overload above.
        /// </summary>
        public virtual bool WritePFRSetting(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSetting.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    // Only the first BytesData.Length - 2 bytes of the stored message go on the
                    // wire, placed right after the header.
                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Delete Steps.
        /// </summary>
        public virtual bool DeleteSteps(SerialPortHandler serialPort)
        {
            // The list comes from WriteMessageTypes.WriteDeleteTimerCounter, so the lookup key is
            // "WriteDeleteTimerCounter". Each message is sent with up to two serial attempts.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteDeleteTimerCounter.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // One message that fails twice is enough to return false, even if earlier messages
                // in the list were sent.
                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP send of the "WriteDeleteTimerCounter" list, with the same framing and error capture
        /// as the other TCP writes.
        /// </summary>
        public virtual bool DeleteSteps(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteDeleteTimerCounter.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    // This is the only path that sets the trace in the TCP overloads. A successful
                    // run leaves it as the empty string set at the start.
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Write Pfr Rate Step Setting.
        /// </summary>
        public virtual bool WritePfrRateStepSetting(SerialPortHandler serialPort)
        {
            // Serial write of the WritePfrRateStepSetting list, retried once per message on
            // failure.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePfrRateStepSetting.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // Without a reply after two attempts, the operation stops here and reports
                // CommErr.
                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the WritePfrRateStepSetting list. The 100 ms wait runs before every
        /// message, including the first, so n messages add at least n × 100 ms.
        /// </summary>
        public virtual bool WritePfrRateStepSetting(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePfrRateStepSetting.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// WritePFRAlarmSignalContactOP.
        /// </summary>
        public virtual bool WritePFRAlarmSignalContactOP(SerialPortHandler serialPort)
        {
            // Serial write of the WritePFRAlarmSignalContactOP list, using the same two-attempt
            // rule as the other serial writes.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePFRAlarmSignalContactOP.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                // Both attempts for this message failed, so CommErr is set and the rest of the
                // list is skipped.
                if (!(readStatus))
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the WritePFRAlarmSignalContactOP list. Any exception from framing or
        /// sending becomes a false return with the exception text in the trace.
        /// </summary>
        public virtual bool WritePFRAlarmSignalContactOP(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePFRAlarmSignalContactOP.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Sync time.
        /// </summary>
        public virtual bool WriteSyncTime(SerialPortHandler serialPort)
        {
            // The current local clock fields are stored in Variables before the message list is
            // fetched. The year is kept as its offset from 2000, so the years 2000 to 2099 give 0
            // to 99.
            if (!Variables.ContainsKey(VARIABLES_YEAR))
                Variables.Add(VARIABLES_YEAR, DateTime.Now.Year - 2000);
            else
                Variables[VARIABLES_YEAR] = DateTime.Now.Year - 2000;

            // Add is used only when the key is missing and the indexer otherwise, so a repeated
            // sync replaces the values stored by the earlier call.
            if (!Variables.ContainsKey(VARIABLES_MONTH))
                Variables.Add(VARIABLES_MONTH, DateTime.Now.Month);
            else
                Variables[VARIABLES_MONTH] = DateTime.Now.Month;

            // Month, day, hour, minute and second are stored as DateTime gives them: month 1–12,
            // day 1–31, hour 0–23, and minute and second 0–59.
            if (!Variables.ContainsKey(VARIABLES_DAY))
                Variables.Add(VARIABLES_DAY, DateTime.Now.Day);
            else
                Variables[VARIABLES_DAY] = DateTime.Now.Day;

            if (!Variables.ContainsKey(VARIABLES_HOUR))
                Variables.Add(VARIABLES_HOUR, DateTime.Now.Hour);
            else
                Variables[VARIABLES_HOUR] = DateTime.Now.Hour;

            if (!Variables.ContainsKey(VARIABLES_MINUTE))
                Variables.Add(VARIABLES_MINUTE, DateTime.Now.Minute);
            else
                Variables[VARIABLES_MINUTE] = DateTime.Now.Minute;

            if (!Variables.ContainsKey(VARIABLES_SECOND))
                Variables.Add(VARIABLES_SECOND, DateTime.Now.Second);
            else
                Variables[VARIABLES_SECOND] = DateTime.Now.Second;

            // The trace is cleared only after all six clock fields have been stored.
            LastExceptionMessageTrace = string.Empty;
            // The WriteSyncTime list is fetched after Variables has been updated, then sent with
            // the usual two serial attempts per message.
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSyncTime.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP version of the clock sync. It stores the same six fields in Variables, then frames
        /// and sends the WriteSyncTime messages like the other TCP writes. The clock is read again
        /// at each call, so each call stores the time at the moment it runs.
        /// </summary>
        public virtual bool WriteSyncTime(TcpIpHandler TCPIP)
        {
            if (!Variables.ContainsKey(VARIABLES_YEAR))
                Variables.Add(VARIABLES_YEAR, DateTime.Now.Year - 2000);
            else
                Variables[VARIABLES_YEAR] = DateTime.Now.Year - 2000;

            if (!Variables.ContainsKey(VARIABLES_MONTH))
                Variables.Add(VARIABLES_MONTH, DateTime.Now.Month);
            else
                Variables[VARIABLES_MONTH] = DateTime.Now.Month;

            if (!Variables.ContainsKey(VARIABLES_DAY))
                Variables.Add(VARIABLES_DAY, DateTime.Now.Day);
            else
                Variables[VARIABLES_DAY] = DateTime.Now.Day;

            if (!Variables.ContainsKey(VARIABLES_HOUR))
                Variables.Add(VARIABLES_HOUR, DateTime.Now.Hour);
            else
                Variables[VARIABLES_HOUR] = DateTime.Now.Hour;

            if (!Variables.ContainsKey(VARIABLES_MINUTE))
                Variables.Add(VARIABLES_MINUTE, DateTime.Now.Minute);
            else
                Variables[VARIABLES_MINUTE] = DateTime.Now.Minute;

            if (!Variables.ContainsKey(VARIABLES_SECOND))
                Variables.Add(VARIABLES_SECOND, DateTime.Now.Second);
            else
                Variables[VARIABLES_SECOND] = DateTime.Now.Second;

            LastExceptionMessageTrace = string.Empty;
            // This lookup happens after the six Variables entries above have been written.
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSyncTime.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    // The call must report success for every time message; the first false return
                    // leads to the catch.
                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        /// <summary>
        /// Write PFR Step-On-Timer And Counter.
        /// </summary>
        public virtual bool WritePFRStepOnTimerCounter(SerialPortHandler serialPort)
        {
            // Serial write of the WritePFRStepOnTimerCounter list, with two attempts per message
            // and a stop at the first message that fails both.
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePFRStepOnTimerCounter.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // Send twice and read if read fails.
                Boolean readStatus = false;

                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (!(serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0)))
                    {
                        continue;
                    }
                    else
                    {
                        readStatus = true;
                        break;
                    }
                }

                if (!readStatus)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// TCP write of the WritePFRStepOnTimerCounter list, using the shared header-plus-payload
        /// framing.
        /// </summary>
        public virtual bool WritePFRStepOnTimerCounter(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WritePFRStepOnTimerCounter.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    // The frame length is the header length plus the stored length minus 2. For
                    // example, a 10-byte stored message becomes TCPIP_HEADER_LENGTH + 8 bytes.
                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        #endregion Write Operations

        /// <summary>
        /// Calibrate Operations.
        /// </summary>
        #region Calibrate Read Operations

        /// <summary>
        /// This method is to calibrate data.
        /// </summary>
        public bool Calibrate(SerialPortHandler serialPort)
        {
            // Unlike the writes, the list is looked up by RequestRecordTypes.RequestCalibrate.
            // Each message is sent once with SendSerialDataOnly and no reply is awaited.
            // LastExceptionMessageTrace is neither cleared nor set here, so it can still hold text
            // from an earlier operation.
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, RequestRecordTypes.RequestCalibrate.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                // A single failed send stops the loop and returns false. There is no second
                // attempt, unlike the serial write methods.
                if (!serialPort.SendSerialDataOnly(writeMsg.BytesData))
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;
            return true;
        }

        /// <summary>
        /// Keyed by RequestRecordTypes.RequestCalibrate but otherwise handled like the TCP writes.
        /// Here a reply is still required for each message, whereas the serial overload only sends.
        /// </summary>
        public bool Calibrate(TcpIpHandler TCPIP)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, RequestRecordTypes.RequestCalibrate.ToString());

            byte[] ioByteIn = new byte[1024];

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                try
                {
                    //Delay 100ms..
                    System.Threading.Thread.Sleep(100);

                    byte[] IOBufferData = new byte[TCPIP_HEADER_LENGTH + writeMsg.BytesData.Length - (2)];
                    initSendBuffer(ref IOBufferData, (writeMsg.BytesData.Length - 2));

                    System.Array.Copy(writeMsg.BytesData, 0, IOBufferData, TCPIP_HEADER_LENGTH, writeMsg.BytesData.Length - 2);

                    // A missing reply is thrown as an exception so that it is recorded in the
                    // trace, which the serial Calibrate never does.
                    if (!TCPIP.SendAndReceiveData(IOBufferData, ref ioByteIn)) throw new Exception(TCPIP.FailToReadMessage);
                }
                catch (Exception ex)
                {
                    ComunicationStatus = DeviceCommStatus.CommErr;
                    LastExceptionMessageTrace = ex.Message;
                    return false;
                }
            }

            ComunicationStatus = DeviceCommStatus.Success;

            return true;
        }

        #endregion Calibrate Read Operations

        /// <summary>
        /// Get or close Connection.
        /// </summary>
        #region Get Or Close Connection

        /// <summary>
        /// Get or close connection.
        /// </summary>
        /// <param name="CommHandlerType"></param>
        /// <param name="SerialPortHandler"></param>
        /// <param name="TCPIPHandler"></param>
        public void GetConnection(Object CommHandlerType, SerialPortHandler SerialPortHandler, TcpIpHandler TCPIPHandler)
        {
            // The branch is chosen only from the runtime type of CommHandlerType. The matching
            // handler argument is the one used and the other is ignored; any other type, including
            // null, does nothing. A successful open leaves ComunicationStatus unchanged. Only an
            // exception sets ConnetErr and stores its text, and that exception is not rethrown.
            try
            {
                if (CommHandlerType is SerialPortHandler)
                {
                    // A null serial handler returns quietly, with no status change and no trace
                    // text.
                    if (SerialPortHandler == null) return;

                    // Open the Port.
                    if (!SerialPortHandler.IsPortOpened)
                        SerialPortHandler.OpenSerialPort();
                }
                else if (CommHandlerType is TcpIpHandler)
                {
                    // Replacing a null handler only rebinds this parameter; the caller's reference
                    // is not changed. The connection is then opened with the address, as a string,
                    // and the port held by that same handler object, and a failure there falls
                    // into the catch below.
                    if (TCPIPHandler == null)
                        TCPIPHandler = new TcpIpHandler();

                    // Open the port.
                    if (!TCPIPHandler.IsPortOpened)
                        TCPIPHandler.OpenConnection(TCPIPHandler.IPAddr.ToString(), TCPIPHandler.PortNo);
                }
            }
            catch (Exception ex)
            {
                // ConnetErr marks a failure to open a connection, as opposed to the CommErr that
                // the send methods set when a send or reply fails.
                ComunicationStatus = DeviceCommStatus.ConnetErr;
                LastExceptionMessageTrace = ex.Message;
            }
        }

        /// <summary>
        /// To close the Connection.
        /// </summary>
        /// <param name="CommHandlerType"></param>
        /// <param name="SerialPortHandler"></param>
        /// <param name="TCPIPHandler"></param>
        public void CloseConnection(Object CommHandlerType, SerialPortHandler SerialPortHandler, TcpIpHandler TCPIPHandler)
        {
            // Chooses the handler by the runtime type of CommHandlerType, as GetConnection does,
            // and closes it only if it reports itself open. There is no try/catch here, so an
            // exception from closing reaches the caller and ComunicationStatus is left as it was.
            if (CommHandlerType is SerialPortHandler)
            {
                if (SerialPortHandler == null) return;

                // close port.
                if (SerialPortHandler.IsPortOpened)
                    SerialPortHandler.CloseSerialPort();
            }
            else if (CommHandlerType is TcpIpHandler)
            {
                // A null TCP handler returns without doing anything. Unlike GetConnection, no new
                // handler is created here.
                if (TCPIPHandler == null) return;

                // Close the port.
                if (TCPIPHandler.IsPortOpened)
                    TCPIPHandler.Close();
            }
        }

        #endregion Get Or Close Connection
    }
}
