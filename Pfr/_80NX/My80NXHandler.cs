/*
 * Adapts an _80NX device object to the IPFRServiceCallee interface and sends each request over the
 * serial or TCP/IP handler given to the constructor. Each write method sets the status to BUSY,
 * opens the connection, copies the caller's JSON values into m80NX.Variables, calls the matching
 * _80NX write with the active handler, and closes in a finally block. Each read method starts from
 * NONE and calls an _80NX request-and-parse method in the same way; the GetJsonObj methods do no
 * I/O and only ask _80NX for a string. Status and the last exception message are stored on the
 * _80NX object. In finally, a status still BUSY becomes WRITE_ERR and a status still NONE becomes
 * COMM_ERR. MessageToClient holds a short result text for the caller.
 */
using FenneLix.Common;
using FenneLix.Common.Communication;
using FenneLix.Common.Framework;
using FenneLix.Database.DraraTor;
using FenneLix.Pfr._80NX;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FenneLix.Pfr._80NX
{
    /// <summary>
    /// Every method picks its branch by testing mCommHandlerType, the object passed to the
    /// constructor. The two typed fields only hold that same object after a cast.
    /// </summary>
    public class My80NXHandler : IPFRServiceCallee
    {
        /// <summary>
        /// This is the assembly this code runs from, and the constructors read both XML resources
        /// from its manifest.
        /// </summary>
        private readonly Assembly _mAssembly = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Holds the Variables map, status, exception trace, relay address and model codes, and
        /// every device request goes through it. It is assigned once in each constructor.
        /// </summary>
        private readonly _80NX m80NX;
        /// <summary>
        /// The constructor sets only one of these two fields, the one matching the handler's
        /// runtime type.
        /// </summary>
        private SerialPortHandler mSerialPortHandler;
        private TcpIpHandler mTCPIPHandler;
        /// <summary>
        /// Every method tests this with `is`. If it is null, every type test fails and no method
        /// talks to a device.
        /// </summary>
        private readonly object mCommHandlerType;
        private string mIpAddr = string.Empty;
        /// <summary>
        /// This is a signed 16-bit copy of the port. GetConnection converts it back to unsigned
        /// before connecting.
        /// </summary>
        private Int16 mPortNo = 0;

        private FenneLix.Database.DraraTor.DeviceInfo mDevInfo;

        #region Constructors
        /// <summary>
        /// Builds the device from the embedded configurations and the given relay address, and
        /// keeps IPAddr and PortNo for GetConnection. DeviceName is left null, and the setting-read
        /// flag is not touched here.
        /// </summary>
        public My80NXHandler(Object CommHandler, UInt32 DeviceAddr, string IPAddr, int PortNo)
        {
            mCommHandlerType = CommHandler;

            // The names must match the manifest resource names exactly. GetManifestResourceStream
            // returns null for an unknown name, and the StreamReader constructor then throws
            // ArgumentNullException, so construction fails.
            string modbusConfig = "FenneLix.Pfr._80NX.ModBusConfiguration.xml";
            string recordsConfig = "FenneLix.Pfr._80NX.RecordsConfiguration.xml";

            // The StreamReader is only a wrapper here. BaseStream returns the resource stream
            // itself, and that stream is what _80NX receives.
            m80NX = new _80NX(new StreamReader(_mAssembly.GetManifestResourceStream(modbusConfig)).BaseStream, new StreamReader(_mAssembly.GetManifestResourceStream(recordsConfig)).BaseStream, DeviceAddr);
            // Any handler that is not a TcpIpHandler is cast to SerialPortHandler. Another type
            // throws InvalidCastException, while null passes the cast and leaves both handler
            // fields null.
            if (CommHandler is TcpIpHandler)
            {
                mTCPIPHandler = (TcpIpHandler)CommHandler;
            }
            else
            {
                mSerialPortHandler = (SerialPortHandler)CommHandler;
            }

            ForceReadFromDevice = true;
            // DeviceAddress reads this value back and converts it to Int16.
            m80NX.RelayAddress = DeviceAddr;
            mIpAddr = IPAddr;
            // The cast keeps only the low 16 bits in the default unchecked context. For example,
            // 70000 becomes 4464; 40000 is held as a negative number and connects as 40000.
            mPortNo = (short)PortNo;

        }

        /// <summary>
        /// Does the same setup as the first constructor, but takes the address, identity, model
        /// code and endpoint from deviceInfo. It also resets the setting-read flag, so
        /// IsSettingRead stays false until ReadAndParseSetting succeeds.
        /// </summary>
        public My80NXHandler(Object CommHandler, FenneLix.Database.DraraTor.DeviceInfo deviceInfo)
        {
            mCommHandlerType = CommHandler;
            string modbusConfig = "FenneLix.Pfr._80NX.ModBusConfiguration.xml";
            string recordsConfig = "FenneLix.Pfr._80NX.RecordsConfiguration.xml";


            // deviceInfo must not be null. Its members are read here and again below.
            m80NX = new _80NX(new StreamReader(_mAssembly.GetManifestResourceStream(modbusConfig)).BaseStream, new StreamReader(_mAssembly.GetManifestResourceStream(recordsConfig)).BaseStream, (uint)deviceInfo.DeviceAddr);
            if (CommHandler is TcpIpHandler)
            {
                mTCPIPHandler = (TcpIpHandler)CommHandler;
            }
            else
            {
                mSerialPortHandler = (SerialPortHandler)CommHandler;
            }

            mDevInfo = deviceInfo;

            m80NX.DeviceId = deviceInfo.DeviceID;
            DeviceName = deviceInfo.DeviceName;
            // DeviceModelCode is an object with its own DeviceModelCode member, so a null one
            // throws NullReferenceException before the constructor finishes.
            m80NX.ModelCode2 = deviceInfo.DeviceModelCode.DeviceModelCode;
            ForceReadFromDevice = true;
            m80NX.IsReadSetting = false;
            mIpAddr = deviceInfo.IPAddr;
            // The same 16-bit truncation applies as in the first constructor.
            mPortNo = (short)deviceInfo.PortNo;

        }
        #endregion

        /// <summary>
        /// Returns m80NX.Variables, the dictionary each write method fills just before it calls the
        /// device.
        /// </summary>
        public Dictionary<string, object> Variables => m80NX.Variables;

        #region PropertyImplementation
        public string DeviceName { get; private set; }

        /// <summary>
        /// Reads and writes ModelCode2, which is separate from ModelCode. The read methods test
        /// ModelCode to decide whether to request the model code from the device.
        /// </summary>
        public string DeviceModel
        {
            get
            {
                if (m80NX == null) return string.Empty;
                else return m80NX.ModelCode2;
            }
            set
            {
                if (m80NX != null) m80NX.ModelCode2 = value;
            }
        }

        /// <summary>
        /// Becomes true in ReadAndParseSetting only after the model code and the settings were both
        /// read. The second constructor resets it to false.
        /// </summary>
        public bool IsSettingRead
        {
            get
            {
                if (m80NX == null) return false;
                else return m80NX.IsReadSetting;

            }
        }

        public string DeviceId
        {
            get
            {
                if (m80NX == null) return string.Empty;
                else return m80NX.DeviceId;

            }
        }

        /// <summary>
        /// Stored on m80NX. Every catch block in this class writes the exception message here, and
        /// the record reads clear it to empty before they start.
        /// </summary>
        public string LastExceptionMessageTrace { get => m80NX.LastExceptionMessageTrace; private set => m80NX.LastExceptionMessageTrace = value; }

        public string IPAddr
        {
            get
            {
                return mIpAddr;
            }

            set
            {
                mIpAddr = value;
            }
        }

        /// <summary>
        /// Callers see the signed value. Port 40000 reads back as -25536 (40000 - 65536) and turns
        /// into 40000 again only inside GetConnection.
        /// </summary>
        public Int16 PortNo
        {
            get
            {
                return mPortNo;
            }

            set
            {
                mPortNo = value;
            }
        }

        /// <summary>
        /// Stored on m80NX as ComunicationStatus. The finally blocks below check it for BUSY or
        /// NONE, so any other value found there at exit is reported unchanged.
        /// </summary>
        public DeviceCommStatus LastDeviceCommStatus { get => m80NX.ComunicationStatus; private set => m80NX.ComunicationStatus = value; }

        /// <summary>
        /// Each operation sets an error text before it starts and replaces it with an OK text only
        /// on success. A false return therefore leaves the preset text or a more specific failure
        /// text.
        /// </summary>
        public string MessageToClient { get; private set; }

        /// <summary>
        /// GetConnection copies this to the handler's TimeOut only when it is positive. A value of
        /// 0, the default, or a negative value keeps the handler's own timeout.
        /// </summary>
        public Int16 ReadTimeout { get; set; }

        /// <summary>
        /// The getter throws OverflowException if RelayAddress is above 32767. The setter throws
        /// OverflowException for a negative value, because Convert.ToUInt32 rejects negatives.
        /// </summary>
        public Int16 DeviceAddress
        {
            get
            {
                if (m80NX == null) return -1;
                else return Convert.ToInt16(m80NX.RelayAddress);

            }
            set
            {
                m80NX.RelayAddress = Convert.ToUInt32(value);
            }

        }
        public bool ForceReadFromDevice { get; set; }
        public DateTime? LastReadFromDeviceTime { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Opens the active handler unless it already reports open, applying ReadTimeout first. On
        /// any exception it sets TIMEOUT, records the message and rethrows. The callers' catch
        /// blocks then return false, and their finally blocks keep TIMEOUT because it is neither
        /// BUSY nor NONE.
        /// </summary>
        public void GetConnection()
        {
            try
            {
                if (mCommHandlerType is SerialPortHandler)
                {
                    if (mSerialPortHandler == null) return;

                    // The timeout is applied on every call, even when the port is already open, so
                    // a changed ReadTimeout takes effect on the next operation.
                    if (ReadTimeout > 0)
                    {
                        mSerialPortHandler.TimeOut = ReadTimeout;
                    }

                    // The open check means a second call on an open port only reapplies the
                    // timeout and does not reopen the port.
                    if (!mSerialPortHandler.IsPortOpened) mSerialPortHandler.OpenSerialPort();
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (mTCPIPHandler == null) mTCPIPHandler = new TcpIpHandler();

                    if (ReadTimeout > 0)
                    {
                        mTCPIPHandler.TimeOut = ReadTimeout;
                    }

                    // The connection uses the address and port given to this handler. The port is
                    // read back unsigned, so ports from 32768 up survive the short.
                    if (!mTCPIPHandler.IsPortOpened) mTCPIPHandler.OpenConnection(mIpAddr, (ushort)mPortNo);
                }
            }

            catch (Exception e)
            {
                LastDeviceCommStatus = DeviceCommStatus.TIMEOUT;
                LastExceptionMessageTrace = e.Message;
                throw;
            }
        }

        /// <summary>
        /// Closes the active handler only if it reports open, so a second call does nothing.
        /// ReadAndParseSetting and ReadAndParseStatusData close through this method; the other
        /// operations close through m80NX.CloseConnection.
        /// </summary>
        public void CloseConnection()
        {
            if (mCommHandlerType is SerialPortHandler)
            {
                if (mSerialPortHandler == null) return;
                if (mSerialPortHandler.IsPortOpened) mSerialPortHandler.CloseSerialPort();
            }
            else if (mCommHandlerType is TcpIpHandler)
            {
                if (mTCPIPHandler == null) return;
                if (mTCPIPHandler.IsPortOpened) mTCPIPHandler.Close();
            }

        }

        /// <summary>
        /// The three calibrations send the same request, kind 3 here.
        /// </summary>
        public bool CalibrateApparentPower(JsonObjPFRCalibration jsonCalibration)
        {
            return Calibrate(3, jsonCalibration);
        }

        /// <summary>
        /// Calibration of kind 2, current and voltage.
        /// </summary>
        public bool CalibrateCurr_N_Volt(JsonObjPFRCalibration jsonCalibration)
        {
            // Passes kind 2, which Calibrate stores under PFRBase.VARIABLES_CODE ahead of the
            // selections.
            return Calibrate(2, jsonCalibration);
        }

        /// <summary>
        /// Calibration of kind 1, phase.
        /// </summary>
        public bool CalibratePhase(JsonObjPFRCalibration jsonCalibration)
        {
            // Passes kind 1. For example, PhaseSelect "2", CurrentSelect "1" and PhaseAngle true
            // stage CODE 1, VALUE 2, DATA_HI 1 and DATA_LO 1.
            return Calibrate(1, jsonCalibration);
        }

        /// <summary>
        /// Stages the kind, the phase, the current selection and the phase-angle flag, then sends
        /// the calibration request. Over serial it is sent without waiting for a reply.
        /// </summary>
        private bool Calibrate(uint calibrationKind, JsonObjPFRCalibration jsonCalibration)
        {
            try
            {
                // BUSY marks the write as in progress. In finally, a status still BUSY becomes
                // WRITE_ERR, while a TIMEOUT from GetConnection or any value m80NX set during the
                // call is kept.
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                // The error text is set before connecting, so an exception or an early false
                // return leaves it in MessageToClient.
                MessageToClient = "Write Input Error!...";
                GetConnection();

                m80NX.Variables[PFRBase.VARIABLES_CODE] = calibrationKind;
                // Convert.ToUInt32 throws FormatException for non-numeric text and
                // OverflowException for a negative number. The catch turns either into false
                // before the calibration request is sent.
                m80NX.Variables[PFRBase.VARIABLES_VALUE] = Convert.ToUInt32(jsonCalibration.PhaseSelect);
                m80NX.Variables[PFRBase.VARIABLES_DATA_HI] = Convert.ToUInt32(jsonCalibration.CurrentSelect);
                m80NX.Variables[PFRBase.VARIABLES_DATA_LO] = jsonCalibration.PhaseAngle ? 1u : 0u;

                if (mCommHandlerType is SerialPortHandler)
                {
                    // A false result from the device call skips the OK text, so the caller sees
                    // the preset error text.
                    if (!m80NX.Calibrate(mSerialPortHandler)) return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.Calibrate(mTCPIPHandler)) return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                // This close call runs on every path: success, false return or exception,
                // including a failed GetConnection.
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Copies ten general settings into Variables under fixed keys and sends them in a single
        /// WritePFRSetting call on the active handler.
        /// </summary>
        public bool WritePFRSettings(JsonObjPFRSetting jsonConfigString)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Write Input Error!...";
                GetConnection();

                // All ten conversions run before the device call. If one throws, nothing is sent,
                // but the values stored before it stay in Variables.
                m80NX.Variables["VoltageSystem"] = Convert.ToUInt32(jsonConfigString.VoltageSystem);
                m80NX.Variables["FrequencySystem"] = Convert.ToUInt32(jsonConfigString.FreqSystem);
                m80NX.Variables["SystemId"] = Convert.ToUInt32(jsonConfigString.SystemId);
                m80NX.Variables["InputControl"] = Convert.ToUInt32(jsonConfigString.InputControl);
                m80NX.Variables["PrimaryCTRatio"] = Convert.ToUInt32(jsonConfigString.PrimaryCTRatio);
                m80NX.Variables["PowerFactorTarget"] = Convert.ToUInt32(jsonConfigString.PowerFactorTarget);
                // CK is divided by 100 with integer division, so 2500 is stored as 25 and 150 as
                // 1. Any remainder is dropped.
                m80NX.Variables["CK"] = ((Convert.ToUInt32(jsonConfigString.CK)) / 100u);
                m80NX.Variables["Sensitivity"] = Convert.ToUInt32(jsonConfigString.Sensitivity);
                m80NX.Variables["ReconnectionTime"] = Convert.ToUInt32(jsonConfigString.ReconnectionTime);
                m80NX.Variables["SwitchProgram"] = Convert.ToUInt32(jsonConfigString.SwitchProgram);

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WritePFRSetting(mSerialPortHandler)) return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WritePFRSetting(mTCPIPHandler)) return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Stages RatedStep1 through RatedStep16 and sends them with one WritePfrRateStepSetting
        /// call. If any of the sixteen conversions throws, nothing is sent.
        /// </summary>
        public bool WritePfrRateStepSetting(JsonObjPFRSetting jsonConfigString)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Write Input Error!...";
                GetConnection();

                m80NX.Variables["RatedStep1"] = Convert.ToUInt32(jsonConfigString.RatedStep1);
                m80NX.Variables["RatedStep2"] = Convert.ToUInt32(jsonConfigString.RatedStep2);
                m80NX.Variables["RatedStep3"] = Convert.ToUInt32(jsonConfigString.RatedStep3);
                m80NX.Variables["RatedStep4"] = Convert.ToUInt32(jsonConfigString.RatedStep4);
                m80NX.Variables["RatedStep5"] = Convert.ToUInt32(jsonConfigString.RatedStep5);
                m80NX.Variables["RatedStep6"] = Convert.ToUInt32(jsonConfigString.RatedStep6);
                m80NX.Variables["RatedStep7"] = Convert.ToUInt32(jsonConfigString.RatedStep7);
                m80NX.Variables["RatedStep8"] = Convert.ToUInt32(jsonConfigString.RatedStep8);
                m80NX.Variables["RatedStep9"] = Convert.ToUInt32(jsonConfigString.RatedStep9);
                m80NX.Variables["RatedStep10"] = Convert.ToUInt32(jsonConfigString.RatedStep10);
                m80NX.Variables["RatedStep11"] = Convert.ToUInt32(jsonConfigString.RatedStep11);
                m80NX.Variables["RatedStep12"] = Convert.ToUInt32(jsonConfigString.RatedStep12);
                m80NX.Variables["RatedStep13"] = Convert.ToUInt32(jsonConfigString.RatedStep13);
                m80NX.Variables["RatedStep14"] = Convert.ToUInt32(jsonConfigString.RatedStep14);
                m80NX.Variables["RatedStep15"] = Convert.ToUInt32(jsonConfigString.RatedStep15);
                m80NX.Variables["RatedStep16"] = Convert.ToUInt32(jsonConfigString.RatedStep16);



                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WritePfrRateStepSetting(mSerialPortHandler))
                        return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WritePfrRateStepSetting(mTCPIPHandler))
                        return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }


        /// <summary>
        /// Follows the same BUSY, connect, call and close sequence as the other writes, but stages
        /// no Variables before calling m80NX.WriteSyncTime.
        /// </summary>
        public bool WriteSyncTime(JsonObjPFRSetting jsonConfigString)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Write Input Error!...";
                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WriteSyncTime(mSerialPortHandler)) return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WriteSyncTime(mTCPIPHandler)) return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Stages the step-on counter and timer settings under their own keys, then sends both in
        /// one WritePFRStepOnTimerCounter call.
        /// </summary>
        public bool WritePFRStepOnTimerCounter(JsonObjPFRSetting jsonConfigString)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Write Input Error!...";
                GetConnection();

                m80NX.Variables["StepOnCounterSetting"] = Convert.ToUInt32(jsonConfigString.StepOnCounterSetting);
                m80NX.Variables["StepOnTimerSetting"] = Convert.ToUInt32(jsonConfigString.StepOnTimerSetting);

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WritePFRStepOnTimerCounter(mSerialPortHandler))
                        return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WritePFRStepOnTimerCounter(mTCPIPHandler))
                        return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Does no device I/O. It returns whatever string m80NX builds at the moment of the call.
        /// </summary>
        public string GetJsonObjSetting()
        {
            return m80NX.GetJsonObjSettingString();
        }

        /// <summary>
        /// Like GetJsonObjSetting, this only asks m80NX for its status string and opens no
        /// connection.
        /// </summary>
        public string GetJsonObjStatus()
        {
            return m80NX.GetJsonObjStatusString();
        }


        /// <summary>
        /// Reads the model code if it is not yet known, then reads the settings. Only when both
        /// succeed does it set the status to OK and IsSettingRead to true.
        /// </summary>
        public bool ReadAndParseSetting()
        {
            try
            {
                // Starting from NONE means that any false return or exception not tied to a
                // timeout is reported as COMM_ERR in finally.
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    // The model code is requested only while m80NX.ModelCode is null or empty.
                    // Once it holds a value, later calls go straight to the settings read.
                    if (string.IsNullOrEmpty(m80NX.ModelCode))
                    {
                        if (!m80NX.RequestAndParseModelCode(mSerialPortHandler))
                        {
                            MessageToClient = "Reading model code Error!";
                            return false;
                        }

                    }

                    if (!m80NX.RequestAndParseSetting(mSerialPortHandler))
                    {
                        MessageToClient = "Reading Configuration Error!";
                        return false;
                    }
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (string.IsNullOrEmpty(m80NX.ModelCode))
                    {
                        if (!m80NX.RequestAndParseModelCode(mTCPIPHandler))
                        {
                            MessageToClient = "Reading model code Error!";
                            return false;
                        }

                    }

                    if (!m80NX.RequestAndParseSetting(mTCPIPHandler))
                    {
                        MessageToClient = "Reading Configuration Error!";
                        return false;
                    }
                }

                MessageToClient = "Read Setting OK...";
                LastDeviceCommStatus = DeviceCommStatus.OK;
                // This is set last, so IsSettingRead becomes true only after both requests have
                // succeeded.
                m80NX.IsReadSetting = true;
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                // Closes through this class's CloseConnection, which checks IsPortOpened before
                // closing.
                CloseConnection();
            }
        }




        /// <summary>
        /// Reads live parameters after making sure a model code is known. On success it sets OK,
        /// and on failure NONE becomes COMM_ERR in finally.
        /// </summary>
        public bool ReadAndParseStatusData()
        {
            try
            {
                // This text stays in MessageToClient for every failure that does not set its own
                // text.
                MessageToClient = "Reading Status Error!";
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (string.IsNullOrEmpty(m80NX.ModelCode))
                    {
                        // On serial, a missing model code is filled by RequestAndParseProductInfo;
                        // on TCP it is filled by RequestAndParseModelCode. Both branches then call
                        // ReadAndParseParameters.
                        if (!m80NX.RequestAndParseProductInfo(mSerialPortHandler))
                        {
                            MessageToClient = "Reading model code Error!";
                            return false;
                        }
                    }

                    if (!m80NX.ReadAndParseParameters(mSerialPortHandler))
                    {
                        return false;
                    }
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (string.IsNullOrEmpty(m80NX.ModelCode))
                    {
                        // A failure here leaves "Reading Status Error!" in MessageToClient, unlike
                        // the serial branch, which sets the model-code text.
                        if (!m80NX.RequestAndParseModelCode(mTCPIPHandler))
                        {
                            return false;
                        }
                    }

                    if (!m80NX.ReadAndParseParameters(mTCPIPHandler))
                    {
                        return false;
                    }
                }

                LastDeviceCommStatus = DeviceCommStatus.OK;
                MessageToClient = "Read OK...";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                CloseConnection();
            }
        }



        /// <summary>
        /// Stages eight alarm and output values and sends them in one WritePFRAlarmSignalContactOP
        /// call, with the same status and close handling as the other writes.
        /// </summary>
        public bool WriteAlarmSignalOutputData(JsonObjPFRSetting jsonAlarmSignalString)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Writing Alarm Signal to Relay......";
                GetConnection();

                m80NX.Variables["VoltageThdAlarm"] = Convert.ToUInt32(jsonAlarmSignalString.VoltageThdAlarm);
                m80NX.Variables["CurrentThdAlarm"] = Convert.ToUInt32(jsonAlarmSignalString.CurrentThdAlarm);
                m80NX.Variables["UnderCurrent"] = Convert.ToDouble(jsonAlarmSignalString.UnderCurrent) * 10;
                m80NX.Variables["OverCurrent"] = Convert.ToUInt32(jsonAlarmSignalString.OverCurrent);
                m80NX.Variables["UnderVoltage"] = Convert.ToUInt32(jsonAlarmSignalString.UnderVoltage);
                m80NX.Variables["OverVoltage"] = Convert.ToUInt32(jsonAlarmSignalString.OverVoltage);
                m80NX.Variables["ProgramableAlarm"] = Convert.ToUInt32(jsonAlarmSignalString.ProgramableAlarm);
                m80NX.Variables["ProgramableOutput"] = Convert.ToUInt32(jsonAlarmSignalString.ProgramableOutput);

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WritePFRAlarmSignalContactOP(mSerialPortHandler)) return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WritePFRAlarmSignalContactOP(mTCPIPHandler)) return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Writes the commissioning values (step outputs, switch program and CK, sensitivity,
        /// reconnection time and target PF, detection phase, paired step ratings) through the
        /// sensitivity write of the map.
        /// </summary>
        public bool WriteCommissioningData(JsonObjPFRSetting jsonCommissioning)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Write Input Error!...";
                GetConnection();

                // Each property is converted as given, with no scaling. This differs from
                // WritePFRSettings, which divides CK by 100.
                m80NX.Variables["StepOutputStatus"] = Convert.ToUInt32(jsonCommissioning.StepOutputStatus);
                m80NX.Variables["SwitchPgmCKSetting"] = Convert.ToUInt32(jsonCommissioning.SwitchPgmCKSetting);
                // WritePFRSettings fills this same Sensitivity key, so the dictionary holds the
                // value from whichever method ran last.
                m80NX.Variables["Sensitivity"] = Convert.ToUInt32(jsonCommissioning.Sensitivity);
                m80NX.Variables["ReconTimeTargetPowerFactor"] = Convert.ToUInt32(jsonCommissioning.ReconTimeTargetPowerFactor);
                m80NX.Variables["DetectionPhase"] = Convert.ToUInt32(jsonCommissioning.DetectionPhase);
                m80NX.Variables["RatedStep1And2"] = Convert.ToUInt32(jsonCommissioning.RatedStep1And2);
                m80NX.Variables["RatedStep3And4"] = Convert.ToUInt32(jsonCommissioning.RatedStep3And4);
                m80NX.Variables["RatedStep5And6"] = Convert.ToUInt32(jsonCommissioning.RatedStep5And6);
                m80NX.Variables["RatedStep7And8"] = Convert.ToUInt32(jsonCommissioning.RatedStep7And8);
                m80NX.Variables["RatedStep9And10"] = Convert.ToUInt32(jsonCommissioning.RatedStep9And10);
                m80NX.Variables["RatedStep11And12"] = Convert.ToUInt32(jsonCommissioning.RatedStep11And12);

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.WriteSensitivity(mSerialPortHandler)) return false;
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.WriteSensitivity(mTCPIPHandler)) return false;
                }

                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Sends one DeleteSteps request per listed timer step, then one per listed counter step.
        /// The first failing request returns false and skips the rest. If a list is null, a single
        /// request with step 0 is sent only when its command is "1" for timers or "3" for counters.
        /// </summary>
        public bool DeleteTimerAndCounter(JsonObjPfrTimerAndCounter jsonObjPfrTimerAndCounter)
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.BUSY;

                MessageToClient = "Writing Alarm Signal to Relay......";
                GetConnection();
                // Example: with TimerToDEelete holding "2" and "5", DeleteSteps runs twice, first
                // with StepToDelete 2 and then with StepToDelete 5, each time with the timer
                // command.
                if (jsonObjPfrTimerAndCounter.TimerToDEelete != null)
                {
                    foreach (var step in jsonObjPfrTimerAndCounter.TimerToDEelete)
                    {
                        // StepToDelete and Command are created on first use and overwritten
                        // afterwards, so each DeleteSteps call sees only the current step and
                        // command.
                        if (!m80NX.Variables.ContainsKey("StepToDelete"))
                            m80NX.Variables.Add("StepToDelete", Convert.ToInt32(step));
                        else
                            m80NX.Variables["StepToDelete"] = Convert.ToInt32(step);

                        if (!m80NX.Variables.ContainsKey("Command"))
                            m80NX.Variables.Add("Command", Convert.ToInt32(jsonObjPfrTimerAndCounter.TimerCommand));
                        else
                            m80NX.Variables["Command"] = Convert.ToInt32(jsonObjPfrTimerAndCounter.TimerCommand);

                        if (mCommHandlerType is SerialPortHandler)
                        {
                            if (!m80NX.DeleteSteps(mSerialPortHandler)) return false;
                        }
                        else if (mCommHandlerType is TcpIpHandler)
                        {
                            if (!m80NX.DeleteSteps(mTCPIPHandler)) return false;
                        }
                    }
                }
                else
                {
                    // When there is no timer list, only command "1" triggers a request. It sends
                    // StepToDelete 0, and any other command sends nothing for timers.
                    if (jsonObjPfrTimerAndCounter.TimerCommand == "1")
                    {
                        if (!m80NX.Variables.ContainsKey("StepToDelete"))
                            m80NX.Variables.Add("StepToDelete", 0);
                        else
                            m80NX.Variables["StepToDelete"] = 0;

                        if (!m80NX.Variables.ContainsKey("Command"))
                            m80NX.Variables.Add("Command", Convert.ToInt32(jsonObjPfrTimerAndCounter.TimerCommand));
                        else
                            m80NX.Variables["Command"] = Convert.ToInt32(jsonObjPfrTimerAndCounter.TimerCommand);

                        if (mCommHandlerType is SerialPortHandler)
                        {
                            if (!m80NX.DeleteSteps(mSerialPortHandler)) return false;
                        }
                        else if (mCommHandlerType is TcpIpHandler)
                        {
                            if (!m80NX.DeleteSteps(mTCPIPHandler)) return false;
                        }
                    }
                }

                // The counter list is processed only after every timer request has succeeded. A
                // timer failure returns before any counter request is sent.
                if (jsonObjPfrTimerAndCounter.CounterToDelete != null)
                {
                    foreach (var step in jsonObjPfrTimerAndCounter.CounterToDelete)
                    {
                        if (!m80NX.Variables.ContainsKey("StepToDelete"))
                            m80NX.Variables.Add("StepToDelete", Convert.ToInt32(step));
                        else
                            m80NX.Variables["StepToDelete"] = Convert.ToInt32(step);

                        if (!m80NX.Variables.ContainsKey("Command"))
                            m80NX.Variables.Add("Command", Convert.ToInt32(jsonObjPfrTimerAndCounter.CounterCommand));
                        else
                            m80NX.Variables["Command"] = Convert.ToInt32(jsonObjPfrTimerAndCounter.CounterCommand);


                        if (mCommHandlerType is SerialPortHandler)
                        {
                            if (!m80NX.DeleteSteps(mSerialPortHandler)) return false;
                        }
                        else if (mCommHandlerType is TcpIpHandler)
                        {
                            if (!m80NX.DeleteSteps(mTCPIPHandler)) return false;
                        }
                    }
                }
                else
                {
                    // When there is no counter list, only command "3" triggers a request with
                    // StepToDelete 0.
                    if (jsonObjPfrTimerAndCounter.CounterCommand == "3")
                    {
                        if (!m80NX.Variables.ContainsKey("StepToDelete"))
                            m80NX.Variables.Add("StepToDelete", 0);
                        else
                            m80NX.Variables["StepToDelete"] = 0;


                        if (!m80NX.Variables.ContainsKey("Command"))
                            m80NX.Variables.Add("Command", Convert.ToInt32(jsonObjPfrTimerAndCounter.CounterCommand));
                        else
                            m80NX.Variables["Command"] = Convert.ToInt32(jsonObjPfrTimerAndCounter.CounterCommand);

                        if (mCommHandlerType is SerialPortHandler)
                        {
                            if (!m80NX.DeleteSteps(mSerialPortHandler)) return false;

                        }
                        else if (mCommHandlerType is TcpIpHandler)
                        {
                            if (!m80NX.DeleteSteps(mTCPIPHandler)) return false;
                        }
                    }
                }



                MessageToClient = "Write OK......";
                return true;

            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.BUSY) LastDeviceCommStatus = DeviceCommStatus.WRITE_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }
        }

        /// <summary>
        /// Reads the system event records through m80NX. Afterwards, GetJsonObjSystemEvent returns
        /// the string m80NX builds for them.
        /// </summary>
        public bool ReadAndParseSystemEventRecords()
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                MessageToClient = "Read Error!";
                // The previous exception message is cleared first, so after this call the trace
                // holds only a message from this read, or stays empty.
                LastExceptionMessageTrace = string.Empty;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.RequestAndParseSystemEventRecords(mSerialPortHandler))
                    {
                        return false;
                    }
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.RequestAndParseSystemEventRecords(mTCPIPHandler))
                    {
                        return false;
                    }
                }


                MessageToClient = "Read OK...";
                return true;
            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                // Only NONE is rewritten here, to COMM_ERR. A TIMEOUT from GetConnection or any
                // value m80NX set during the read is kept.
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }

        }

        /// <summary>
        /// Uses the same pattern as ReadAndParseSystemEventRecords, calling
        /// RequestAndParseAlarmRecords on the active handler.
        /// </summary>
        public bool ReadAndParseAlarmRecords()
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                MessageToClient = "Read Error!";
                LastExceptionMessageTrace = string.Empty;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.RequestAndParseAlarmRecords(mSerialPortHandler))
                    {
                        return false;
                    }
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.RequestAndParseAlarmRecords(mTCPIPHandler))
                    {
                        return false;
                    }
                }


                MessageToClient = "Read OK...";
                return true;
            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }

        }

        /// <summary>
        /// Uses the same pattern again, this time for step event records; GetJsonObjStepEventRecord
        /// returns the matching string.
        /// </summary>
        public bool ReadAndParseStepEventRecords()
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                MessageToClient = "Read Error!";
                LastExceptionMessageTrace = string.Empty;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.RequestAndParseStepEventRecords(mSerialPortHandler))
                    {
                        return false;
                    }
                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.RequestAndParseStepEventRecords(mTCPIPHandler))
                    {
                        return false;
                    }
                }


                MessageToClient = "Read OK...";
                return true;
            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }

        }


        /// <summary>
        /// These three getters open no connection. Each returns whatever string m80NX builds when
        /// it is called.
        /// </summary>
        public string GetJsonObjSystemEvent()
        {
            return m80NX.GetJsonSystemEventRecordString();
        }

        public string GetJsonObjAlarmRecord()
        {
            return m80NX.GetJsonAlarmRecordString();
        }

        public string GetJsonObjStepEventRecord()
        {
            return m80NX.GetJsonStepEventRecordString();
        }

        /// <summary>
        /// Reads the rated step on-time values with the same NONE, connect, call and close sequence
        /// used by the record reads.
        /// </summary>
        public bool ReadAndParseRateStepOnTime()
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                MessageToClient = "Read Error!";
                LastExceptionMessageTrace = string.Empty;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.RequestAndParseRateStepOnTime(mSerialPortHandler))
                    {
                        return false;
                    }

                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.RequestAndParseRateStepOnTime(mTCPIPHandler))
                    {
                        return false;
                    }
                }


                MessageToClient = "Read OK...";
                return true;
            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }

        }
        /// <summary>
        /// Same as ReadAndParseRateStepOnTime, but it calls RequestAndParseRateStepOnCounter.
        /// </summary>
        public bool ReadAndParseRateStepOnCounter()
        {
            try
            {
                LastDeviceCommStatus = DeviceCommStatus.NONE;

                MessageToClient = "Read Error!";
                LastExceptionMessageTrace = string.Empty;

                GetConnection();

                if (mCommHandlerType is SerialPortHandler)
                {
                    if (!m80NX.RequestAndParseRateStepOnCounter(mSerialPortHandler))
                    {
                        return false;
                    }

                }
                else if (mCommHandlerType is TcpIpHandler)
                {
                    if (!m80NX.RequestAndParseRateStepOnCounter(mTCPIPHandler))
                    {
                        return false;
                    }
                }


                MessageToClient = "Read OK...";
                return true;
            }
            catch (Exception ex)
            {
                LastExceptionMessageTrace = ex.Message;
                return false;
            }
            finally
            {
                if (LastDeviceCommStatus == DeviceCommStatus.NONE) LastDeviceCommStatus = DeviceCommStatus.COMM_ERR;
                m80NX.CloseConnection(mCommHandlerType, mSerialPortHandler, mTCPIPHandler);
            }

        }

        /// <summary>
        /// Does no device I/O. It returns m80NX's on-time string as it stands at the moment of the
        /// call.
        /// </summary>
        public string GetJsonObjRateStepOnTime()
        {
            return m80NX.GetJsonRateStepOnTimeString();
        }

        /// <summary>
        /// Does no device I/O. It returns m80NX's on-counter string as it stands at the moment of
        /// the call.
        /// </summary>
        public string GetJsonObjRateStepOnCounter()
        {
            return m80NX.GetJsonRateStepOnCounterString();
        }
        #endregion
    }
}
