/*
 * Sends request frames to a device over a serial port and reads back its reply, using Modbus RTU
 * framing: a slave address, a function code, a byte count, data and a two-byte CRC with the low
 * byte first. OpenSerialPort must run first, because it copies the public settings onto the port.
 * SendSerialDataAndRead fills the CRC into the request, discards stale input and writes the frame.
 * It then picks a read timeout from the baud rate, gathers the reply into RxData and checks its
 * address and CRC. SendSerialDataOnly writes without reading, and both directions are passed to
 * OnSendOrReceivedDataEvent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using FenneLix.Common.Util;

namespace FenneLix.Common.Communication
{
    public class SerialPortHandler
    {
        /// <summary>
        /// The underlying port; its settings are applied from the public properties only when
        /// OpenSerialPort opens it.
        /// </summary>
        private readonly SerialPort _mSerialPort;
        private LogTracerAdv mLogger;

        /// <summary>
        /// Defaults to 38400 baud, one stop bit, no parity, a 1000 ms timeout and a 256-byte
        /// receive buffer. PortName has no default and must be set before OpenSerialPort.
        /// </summary>
        public SerialPortHandler()
        {
            _mSerialPort = new SerialPort();
            BaudRate = 38400;
            StopBits = StopBits.One;
            Parity   = Parity.None;
            
            TimeOut    = 1000;
            // The reply buffer is reused for every exchange and is cleared at the start of
            // SendSerialDataAndRead.
            RxData      = new byte[256];

            FailCounter = 0;
            LoggerEnable = false;

            // Creates the log folder if it is missing and sets up the logger, so mLogger is
            // non-null once construction finishes.
            InitLogger();
        }

        public delegate void OnSendOrReceivedData(byte[] dataBytes);

        /// <summary>
        /// Raised with the request frame after it is written, and again with the whole RxData
        /// buffer (all 256 bytes, not only the first RxCounter) after the reply is read.
        /// </summary>
        public event OnSendOrReceivedData OnSendOrReceivedDataEvent;

        /// <summary>
        /// Logs roll over at roughly 1 MB per file, keep up to ten files and start at level 4.
        /// </summary>
        private void InitLogger()
        {
            if (!Directory.Exists(@"C:\ProgramData\Garvadex\Logs"))
                Directory.CreateDirectory(@"C:\ProgramData\Garvadex\Logs");

            mLogger                = new LogTracerAdv();
            mLogger.StartPath      = @"C:\ProgramData\Garvadex\Logs";
            mLogger.LogLevel       = AppLogLevels.Level4; //Default Start
            mLogger.CoreName       = "SerialPort.log";
            mLogger.SizeThreshold  = 1024000;
            mLogger.MaxFiles       = 10;
            mLogger.Enabled        = true; // only set this to true if your going to use this
            mLogger.init(mLogger.CoreName);
        }

        #region Property

        public bool IsActive
        {
            get; set;
            
        }

        /// <summary>
        /// Also false when the port object exists but has not been opened or has been closed.
        /// </summary>
        public bool IsPortOpened
        {
            get { return _mSerialPort != null && _mSerialPort.IsOpen; }
        }

        public String PortName
        {
            get; set;
        }

        public Int32 BaudRate
        {
            get; set;
        }

        public StopBits StopBits
        {
            get; set;
        }

        public Parity Parity
        {
            get; set;
        }

        /// <summary>
        /// Number of reply bytes stored in RxData by the last SendSerialDataAndRead; while reading,
        /// it is also the index of the next free slot.
        /// </summary>
        public Int32 RxCounter { get; private set; }

        public Byte[] RxData
        {
            get; private set;
        }
        
        public Int32 FailCounter
        {
            get; private set;
        }

        public Boolean LoggerEnable
        {
            get; set;
        }

        /// <summary>
        /// Set to true when the last reply held fewer than three bytes, and to false when at least
        /// a header arrived, whether or not that reply then passed its checks.
        /// </summary>
        public Boolean LastReadFailed { get; private set; }

        public String LastSendData
        {
            get; set;
        }

        /// <summary>
        /// Used as both read and write timeout in milliseconds when the port opens;
        /// SendSerialDataAndRead replaces the read timeout for each exchange.
        /// </summary>
        public Int16 TimeOut
        {
            get; set;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the reply read timeout from the baud rate, and for some rates from the request
        /// length. At 2400 baud an 8-byte request gives 120 * 8 / 10 = 96 ms, and at 4800 it gives
        /// 90 * 8 / 10 = 72 ms. The rates 9600, 19200 and 38400 use fixed values of 600, 200 and 50
        /// ms. Any other rate uses 50 ms per whole 30 bytes of request, with at least one such
        /// block: a 60-byte request gives 2 blocks, or 100 ms, and a 45-byte request gives 50 ms.
        /// </summary>
        private void SetSerialPortTimeout(Byte[] txData)
        {
            Int32 dgrm;
            
            switch (BaudRate)
            {
                case 2400:
                    _mSerialPort.ReadTimeout  =  (120 * txData.Length) / 10;
                    break;
                case 4800:
                    _mSerialPort.ReadTimeout  =  (90 * txData.Length) / 10;
                    break;
                case 9600:
                    _mSerialPort.ReadTimeout  =  600;
                    break;
                case 19200:
                    dgrm                  =  txData.Length / 10;

                    if (dgrm < 1)
                        dgrm = 1;

                    _mSerialPort.ReadTimeout  =  200;
                    break;
                case 38400:
                    _mSerialPort.ReadTimeout = 50;
                    break;
                default:
                    dgrm                  =  txData.Length / 30;
                    
                    if (dgrm < 1)
                        dgrm = 1;

                    _mSerialPort.ReadTimeout  =  50 * dgrm;
                    break;
            }
            
        }

        #endregion

        #region Public Methods

        //
        //  If success == true else false
        //
        public Boolean OpenSerialPort()
        {
            // If the port is already open, it returns true at once and the current property values
            // are not applied, so settings change only after CloseSerialPort and a reopen. Any
            // failure from Open, such as a missing or busy port name, is rethrown to the caller,
            // so the method either returns true or throws.
            try
            {
                if (_mSerialPort.IsOpen) 
                    return true;

                _mSerialPort.StopBits = StopBits;
                _mSerialPort.PortName = PortName;
                _mSerialPort.BaudRate = BaudRate;
                _mSerialPort.Parity   = Parity;

                _mSerialPort.ReadTimeout  = TimeOut;
                _mSerialPort.WriteTimeout = TimeOut;
                _mSerialPort.Open();
            }
            catch (Exception e)
            {
                throw e;
            }
            return true;
        }

        /// <summary>
        /// Computes the Modbus CRC-16 (start value 0xFFFF, reflected polynomial 0xA001) over
        /// concatstring[0] through concatstring[total] inclusive. Callers therefore pass length
        /// minus 3 to cover everything but the last two bytes. For an 8-byte frame, total is 5 and
        /// bytes 0 to 5 are hashed; SendSerialDataAndRead then stores the low byte at index 6 and
        /// the high byte at index 7.
        /// </summary>
        public static void Crc16(Byte[] concatstring, Int32 total, ref Byte crcHigh, ref Byte crcLow)
        {
            Int32 TotalCount      = total;
            UInt16 CRCFull        = 0xFFFF;     // Set the 16-bit register (CRC) to hex FFFF.
            Byte CRCLSB;                        // Lo-part of CRC
            UInt16 polynomial     = 0xA001;

            for (Int32 i = 0; i <= TotalCount; i++)
            {
                Byte currentByte  = concatstring[i];                       // Target character

                CRCFull           = Convert.ToUInt16(CRCFull ^ currentByte);
                for (Int32 j = 0; j <= 7; j++)
                {
                    Boolean carryFlag = Convert.ToBoolean((CRCFull & 1));   // CRCFull = CRC. CRC will be changed (From Bit 15 -> Bit 0).Carry Flag = lower bit of CRC. Default = 0
                    CRCFull           = Convert.ToUInt16(CRCFull/2);        // Shift CRCFull one bit to the right          
                    if (carryFlag) CRCFull = Convert.ToUInt16(CRCFull ^ polynomial);
                } // Shift 8 times
            } // Increment to the next character

            // For example, a register value of 0x1234 gives crcHigh 0x12 and crcLow 0x34.
            CRCLSB  = Convert.ToByte(CRCFull & 0xFF);
            crcHigh = Convert.ToByte(CRCFull/256);
            crcLow  = CRCLSB;
        }
        
        /// <summary>
        /// Same CRC over an Int32 array, with one element per byte. Each element is XORed into the
        /// 16-bit register, so values must keep the result within 0 to 0xFFFF, or Convert.ToUInt16
        /// throws OverflowException; a negative element always throws.
        /// </summary>
        public static void Crc16(Int32[] concatstring, Int32 total, ref Byte crcHigh, ref Byte crcLow)
        {
            Int32 TotalCount = total;
            UInt16 CRCFull   = 0xFFFF;     // Set the 16-bit register (CRC) to hex FFFF.
            Byte CRCLSB;                   // Lo-part of CRC
            UInt16 polynomial = 0xA001;

            for (Int32 i = 0; i <= TotalCount; i++)
            {
                Int32 currentByte = concatstring[i];                     // Target character

                CRCFull           = Convert.ToUInt16(CRCFull ^ currentByte);
                for (Int32 j = 0; j <= 7; j++)
                {
                    Boolean carryFlag = Convert.ToBoolean((CRCFull & 1));              // CRCFull = CRC. CRC will be changed (From Bit 15 -> Bit 0).Carry Flag = lower bit of CRC. Default = 0
                    CRCFull           = Convert.ToUInt16(CRCFull/2);                   // Shift CRCFull one bit to the right          
                    if (carryFlag) CRCFull = Convert.ToUInt16(CRCFull ^ polynomial);
                } // Shift 8 times
            } // Increment to the next character

            CRCLSB  = Convert.ToByte(CRCFull & 0xFF);
            crcHigh = Convert.ToByte(CRCFull/256);
            crcLow  = CRCLSB;
        }

        /// <summary>
        /// Returns true whether or not the port was open.
        /// </summary>
        public Boolean CloseSerialPort()
        {
            if (IsPortOpened)
            {
                _mSerialPort.Close();
            }
            return true;
        }

        /// <summary>
        /// Sends one request and reads its reply, returning true only for a well-formed reply from
        /// addr. txData must end with two spare bytes, which are overwritten with the CRC. When
        /// forcedtimeOut is positive, it replaces the baud-rate read timeout in milliseconds. The
        /// method returns false without further checks when fewer than three bytes arrive.
        /// </summary>
        public Boolean SendSerialDataAndRead(Byte[] txData, UInt32 addr, Int32 forcedtimeOut = 0)
        {
            FailCounter       = 0;
            Byte crcHighValue = 0;
            Byte crcLowValue  = 0;
            Boolean ReadDone  = false;
            Boolean isValidReply   = false;
            
            //  First Empty the Buffer
            for (Int32 i = 0; i < RxData.Length; i++)
            {
                // Clearing the buffer keeps bytes left from an earlier, longer reply from being
                // taken as part of this one.
                RxData[i] = 0;
            }

            // The CRC is written into the caller's array in place, with the low byte at length-2
            // and the high byte at length-1.
            Crc16(txData, txData.Length - 3, ref txData[txData.Length - 1], ref txData[txData.Length - 2]);

            // Reads and drops anything already waiting in the input buffer, so the first byte read
            // after the write belongs to this reply.
            do
            {
                if (_mSerialPort.BytesToRead == 0)
                {
                    break;
                }
                _mSerialPort.ReadByte();
                //	At this timing, main.cs received one or more bytes for frame heading , discarded,
                //	and awaited next frame.
            } while (_mSerialPort.BytesToRead > 0);

            RxCounter = 0;
            _mSerialPort.Write(txData, 0, txData.Length);

            // The read timeout is chosen only after the write, and a positive forcedtimeOut below
            // takes precedence over it.
            SetSerialPortTimeout(txData);

            if (forcedtimeOut > 0)
            {
                _mSerialPort.ReadTimeout = forcedtimeOut;
            }

            if (OnSendOrReceivedDataEvent != null)
                OnSendOrReceivedDataEvent(txData);
            //If trace enable then put to log
            String strSendData = ByteDataHelper.ByteArrayToString(txData);

            // Tracing depends only on mLogger being set; LoggerEnable is not consulted.
            if (mLogger != null)
                mLogger.trace(MessageTypes.DETAILINFO, "SEND-DATA -> " + strSendData);
            
            //  ///////////////////  ReadSerialDataSlave Process
            var stopwatch = new Stopwatch();
            // Gives the device 100 ms to start answering before the first ReadByte.
            Thread.Sleep(100);

            Boolean firstRun = true;

            Int32 CMD   = -1;

            Int32 EDIndex = 0;

            while (!ReadDone)
            {
                try
                {
                    stopwatch.Restart();
                        //	Once data setting, timer will measure 0 msec at first
                    if (firstRun)
                    {

                        // The first three bytes form the header: slave address, function code and
                        // data byte count.
                        RxData[RxCounter] = Convert.ToByte(_mSerialPort.ReadByte());          // Slave Address
                        RxCounter += 1;
                        RxData[RxCounter] = Convert.ToByte(_mSerialPort.ReadByte());          //CMD

                        CMD               = RxData[RxCounter];
                        RxCounter        += 1;

                        RxData[RxCounter] = Convert.ToByte(_mSerialPort.ReadByte());          //Length

                        // The count covers only data bytes, so two are added for the trailing CRC.
                        // A reply announcing 4 data bytes gives EDIndex 6, so the loop below reads
                        // 6 more bytes, for an RxCounter of 9 in total.
                        EDIndex =  RxData[RxCounter] + 2;                                     // EDIndex as endByte pointer   // (RxData[RxCounter] + 2) as Length
                        RxCounter += 1;
                    }

                    // Function codes 0x03 and 0x04 carry a byte count, so the reply length is
                    // known and reading stops after exactly EDIndex further bytes.
                    if (CMD == 0x03 || CMD == 0x04)   //Send and Recieve Holding Register I have encountered Multi-Variables Here,                              // For Read Header,
                    {
                        for (Int32 i = 1; i <= EDIndex; i++)
                        {
                           RxData[RxCounter] = Convert.ToByte(_mSerialPort.ReadByte());
                           RxCounter        += 1;
                        }

                        //  Mark Determine Holding Register Reply done.
                        ReadDone = true;
                    }
                    //	////////////////////////////////////////
                    //	For Write
                    //	////////////////////////////////////////
                    else
                    {
                        // Other replies have no usable length, so bytes are taken one per pass
                        // until a read times out or 255 bytes are stored.
                        RxData[RxCounter] = Convert.ToByte(_mSerialPort.ReadByte());

                        RxCounter        += 1;

                        if (RxCounter == 0xFF)
                            ReadDone = true;
                    }
                }
                catch (Exception)
                {
                    // A ReadByte timeout, or any other failure such as an index past the end of
                    // RxData, ends reading with whatever was gathered so far; the method does not
                    // throw here.
                    ReadDone = true;
                }
                finally
                {
                    stopwatch.Stop();
                }  
            }

            if (OnSendOrReceivedDataEvent != null)
                OnSendOrReceivedDataEvent(RxData);

            stopwatch.Restart();
            // Three bytes is the minimum that shows a header arrived; below that, the device is
            // treated as silent.
            if (RxCounter > 2)
            {
                LastReadFailed = false; 
                if (RxData[0] == addr)
                {
                    // The CRC covers every byte except the last two. With an RxCounter of 9, bytes
                    // 0 to 6 are hashed and compared against RxData[8] as the high byte and
                    // RxData[7] as the low byte.
                    Crc16(RxData, RxCounter - 3, ref crcHighValue, ref crcLowValue);
                    if (RxData[RxCounter - 1] == crcHighValue && RxData[RxCounter - 2] == crcLowValue)
                    {
                            // isValidReply is true only when the address and CRC both match and bit
                            // 0x80 of the function byte is clear. A wrong address, a bad CRC or a
                            // set 0x80 bit leaves it false, and that false value is what the
                            // method returns.
                            isValidReply = (RxData[1] & 0x80) == 0;
                    }
                }
            }
            else
            {
                LastReadFailed = true;
                return false;
            }

            if (isValidReply)
                FailCounter += 1;

            stopwatch.Stop();
            return isValidReply;
        }

        /// <summary>
        /// Fills in the CRC as SendSerialDataAndRead does, discards pending input and writes the
        /// frame without waiting for any reply. The result is always true, and write errors
        /// propagate as exceptions. txData needs the same two trailing CRC bytes.
        /// </summary>
        public Boolean SendSerialDataOnly(Byte[] txData)
        {
            Crc16(txData, txData.Length - 3, ref txData[txData.Length - 1], ref txData[txData.Length - 2]);
            do
            {
                if (_mSerialPort.BytesToRead == 0)
                {
                    break;
                }
                _mSerialPort.ReadByte();
            } while (_mSerialPort.BytesToRead != 0);

            String strSendData = ByteDataHelper.ByteArrayToString(txData);

            if (mLogger != null)
                mLogger.trace(MessageTypes.DETAILINFO, "SEND-DATA (SendOnly) -> " + strSendData);

            _mSerialPort.Write(txData, 0, txData.Length);

            return true;
        }

        #endregion
    }
}
