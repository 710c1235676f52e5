/*
 * Drives one power meter over TCP or a serial port and stores its readings in MySQL. The
 * constructor builds the model's driver from an embedded register map and sets up exactly one link
 * handler. Every device job goes through Run, which takes one lock, opens the link, runs the job
 * and turns the driver's communication status into MessageToClient. Status reads fill the driver's
 * Variables dictionary, which SaveDataToDB and SaveHarmonicToDB then scale and insert, creating
 * each table first when it is missing. A settings read is cached through the driver's
 * IsReadSetting flag, and a successful write clears that flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using FenneLix.Common;
using FenneLix.Common.Communication;
using FenneLix.Common.Framework;
using FenneLix.Common.Util;
using FenneLix.Database.DraraTor;
using MySql.Data.MySqlClient;

namespace FenneLix
{
    /// <summary>
    /// The meter service for one DPM680, DPM380 or DM38 meter of the site: owns the driver (made from the
    /// embedded register map of the device's model and its address) and the TcpIpHandler or SerialPortHandler
    /// that its CommMethod names, reads and writes the meter through them, and saves the readings into the
    /// device's readings tables.
    /// </summary>
    public class MeterService : IMeterServiceCallee
    {
        /// <summary>Harmonic readings tables of a device: its RecTableName with these endings.</summary>
        public const string CURRENT_HARMONIC_TABLE_FORMAT = "{0}_ch";
        /// <summary>
        /// With a RecTableName of "m01" these give the tables "m01_ch" and "m01_vh".
        /// </summary>
        public const string VOLTAGE_HARMONIC_TABLE_FORMAT = "{0}_vh";

        /// <summary>
        /// Milliseconds, the same unit as ReadTimeout.
        /// </summary>
        private const short DEFAULT_TIMEOUT = 1000;

        /// <summary>
        /// Serializes every job of this service in Run, so two callers never interleave requests on
        /// the one link.
        /// </summary>
        private readonly object mSync = new object();
        private readonly DeviceInfo mDeviceInfo;
        private readonly MeterBase mMeter;
        /// <summary>
        /// Decides which handler exists: when true only mTcp is set, otherwise only mSerial, and
        /// every device call branches on it.
        /// </summary>
        private readonly bool mIsTcp;
        private readonly TcpIpHandler mTcp;
        private readonly SerialPortHandler mSerial;
        /// <summary>
        /// Null means RcConnectionString falls back to the program-wide connection string.
        /// </summary>
        private string mRcConnectionString;
        private string mIpAddr;
        private int mPortNo;

        public MeterService(DeviceInfo deviceInfo)
        {
            mDeviceInfo = deviceInfo;
            DeviceModel = deviceInfo.DeviceModelCode.DeviceModelCode;
            // ConfigXmlOf throws ArgumentException for any model other than the three it knows, so
            // the default branch below is reached only for a DM38.
            Stream map = typeof(MeterService).Assembly.GetManifestResourceStream(ConfigXmlOf(DeviceModel));
            uint address = (uint)deviceInfo.DeviceAddr;
            switch (DeviceModel)
            {
                case "DPM680": mMeter = new FenneLix.Meter.DPM680.DPM680(map, address); break;
                case "DPM380": mMeter = new FenneLix.Meter.DPM380.DPM380(map, address); break;
                default: mMeter = new FenneLix.Meter.DM38.DM38(map, address); break;
            }
            // The driver carries the device id, so its JSON and three-value output can name the
            // device.
            mMeter.DeviceId = deviceInfo.DeviceID;

            CommMethod comm = deviceInfo.CommGUID;
            // The device's own timeout is used only when UsedDeviceTimeOut is nonzero and
            // DeviceTimeOut is positive. For example, UsedDeviceTimeOut 1 with DeviceTimeOut 3000
            // gives 3000 ms, while UsedDeviceTimeOut 0 or DeviceTimeOut 0 gives 1000 ms.
            short timeOut = deviceInfo.UsedDeviceTimeOut != 0 && deviceInfo.DeviceTimeOut > 0 ? deviceInfo.DeviceTimeOut : DEFAULT_TIMEOUT;
            // Any CommType other than the Serial name is treated as TCP.
            mIsTcp = comm.CommType != CommunicationTypes.Serial.ToString();
            if (mIsTcp)
            {
                // mTcp must exist before IPAddr and PortNo are set, because their setters call
                // CloseTcp, which reads mTcp.IsPortOpened.
                mTcp = new TcpIpHandler { TimeOut = timeOut };
                // A nonzero DirectIP takes the address and port stored on the device. Otherwise
                // both come from the communication method.
                IPAddr = comm.DirectIP != 0 ? deviceInfo.IPAddr : comm.IPAddr;
                PortNo = (short)(comm.DirectIP != 0 ? deviceInfo.PortNo : comm.PortNo);
            }
            else
            {
                // Baud rate, parity and stop bits are changed only when the communication method
                // gives them, so empty fields keep the handler's own values. A parity or stop-bit
                // name that Enum.Parse does not know throws out of the constructor.
                mSerial = new SerialPortHandler { PortName = comm.COMPort, TimeOut = timeOut };
                if (!string.IsNullOrEmpty(comm.BaudRate)) mSerial.BaudRate = Convert.ToInt32(comm.BaudRate);
                if (!string.IsNullOrEmpty(comm.ParityBit)) mSerial.Parity = (Parity)Enum.Parse(typeof(Parity), comm.ParityBit);
                if (!string.IsNullOrEmpty(comm.StopBit)) mSerial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), comm.StopBit);
            }
        }

        private static string ConfigXmlOf(string model)
        {
            switch (model)
            {
                case "DPM680": return CommonConstant.DPM680_CONFIG_XML;
                case "DPM380": return CommonConstant.DPM380_CONFIG_XML;
                case "DM38": return CommonConstant.DM38_CONFIG_XML;
                default: throw new ArgumentException("No meter driver for model " + model);
            }
        }

        #region Properties

        public Dictionary<string, object> Variables { get { return mMeter.Variables; } }
        public bool IsSettingRead { get { return mMeter.IsReadSetting; } }
        public bool ForceReadFromDevice { get; set; }
        public DateTime? LastReadFromDeviceTime { get; set; }
        public string DeviceId { get { return mDeviceInfo.DeviceID; } }
        public string DeviceName { get { return mDeviceInfo.DeviceName; } }
        public string DeviceModel { get; private set; }

        public short DeviceAddress
        {
            get { return (short)mMeter.MeterAddress; }
            set { mMeter.MeterAddress = (uint)value; }
        }

        public string IPAddr
        {
            get { return mIpAddr; }
            // Closing here makes the next Run connect to the new address instead of reusing an
            // open connection.
            set { mIpAddr = value; CloseTcp(); }
        }

        /// <summary>Ports above 32767 come and go as negative shorts; the link uses them unsigned.</summary>
        public short PortNo
        {
            // A stored port of 50000 reads back as the short -15536.
            get { return (short)mPortNo; }
            // The cast through ushort turns a negative short back into its port, so -15536 is
            // stored as 50000.
            set { mPortNo = (ushort)value; CloseTcp(); }
        }

        public string LastExceptionMessageTrace { get { return mMeter.LastExceptionMessageTrace; } }
        public DeviceCommStatus LastDeviceCommStatus { get { return mMeter.ComunicationStatus; } }
        public string MessageToClient { get; private set; }

        /// <summary>Timeout in ms of the link; a TCP link takes a new one when it next connects.</summary>
        public short ReadTimeout
        {
            // Reads from whichever of the two handlers the constructor created.
            get { return mIsTcp ? mTcp.TimeOut : mSerial.TimeOut; }
            set
            {
                // A TCP timeout change also closes the connection, because the new value only
                // takes effect on the next connect. The serial handler just takes the value.
                if (mIsTcp) { mTcp.TimeOut = value; CloseTcp(); }
                else mSerial.TimeOut = value;
            }
        }

        /// <summary>Readings database; by default the program's "-rc" connection string.</summary>
        public string RcConnectionString
        {
            // The fallback is read on each access rather than copied when the service is built.
            get { return mRcConnectionString ?? ConnectionHelper.RcProviderConnectionString; }
            set { mRcConnectionString = value; }
        }

        #endregion

        #region Device jobs

        /// <summary>Model code (when not known yet), status, max/min, import/export and both harmonic sets.</summary>
        public bool ReadAndParseStatusData()
        {
            // The && chain stops at the first request that returns false, so later blocks are not
            // requested after a failure. The model code is read first because every other request
            // depends on it.
            return Run("Status", false, () => ModelKnown()
                && (mIsTcp ? mMeter.RequestAndParseStatusData(mTcp) : mMeter.RequestAndParseStatusData(mSerial))
                && (mIsTcp ? mMeter.RequestAndParseStatusMaxMinData(mTcp) : mMeter.RequestAndParseStatusMaxMinData(mSerial))
                && (mIsTcp ? mMeter.RequestAndParseImportExportData(mTcp) : mMeter.RequestAndParseImportExportData(mSerial))
                && (mIsTcp ? mMeter.RequestAndParseCurrentHarmonic(mTcp) : mMeter.RequestAndParseCurrentHarmonic(mSerial))
                && (mIsTcp ? mMeter.RequestAndParseVoltageHarmonic(mTcp) : mMeter.RequestAndParseVoltageHarmonic(mSerial)));
        }

        public bool ReadAndParseMaxMinData()
        {
            // Reads only the max/min block, without the model-code check that the status and
            // settings reads perform.
            return Run("Max/min", false, () =>
                mIsTcp ? mMeter.RequestAndParseStatusMaxMinData(mTcp) : mMeter.RequestAndParseStatusMaxMinData(mSerial));
        }

        /// <summary>Settings come from the device once, and again after a write or when ForceReadFromDevice is set.</summary>
        public bool ReadAndParseSettingData()
        {
            // A cached read still sets MessageToClient and returns true without touching the link.
            if (mMeter.IsReadSetting && !ForceReadFromDevice)
            {
                MessageToClient = "Settings of " + DeviceName + " already read.";
                return true;
            }
            // The force flag is cleared before the read, so it causes one device read even when
            // that read fails.
            ForceReadFromDevice = false;
            bool ok = Run("Settings", false, () => ModelKnown()
                && (mIsTcp ? mMeter.RequestAndParseConfigurationData(mTcp) : mMeter.RequestAndParseConfigurationData(mSerial)));
            // The flag is set only on success, so a failed read is retried from the device on the
            // next call.
            if (ok) mMeter.IsReadSetting = true;
            return ok;
        }

        /// <summary>Writes each setting that has a value, in the order of JsonObjMeterConfig; stops at the first failure.</summary>
        public bool WriteSettingData(JsonObjMeterConfig meterConfig)
        {
            // The list order is the write order on the meter. Empty values are skipped later, so
            // the caller may fill only the settings it wants to change.
            var writes = new List<KeyValuePair<MeterBase.WriteMessageTypes, string>>
            {
                Pair(MeterBase.WriteMessageTypes.WritePtRatioPrimary, meterConfig.PtPrimary),
                Pair(MeterBase.WriteMessageTypes.WritePtRatioSecondary, meterConfig.PtSecondary),
                Pair(MeterBase.WriteMessageTypes.WriteCtRatioPrimary, meterConfig.CtRatioPrimary),
                Pair(MeterBase.WriteMessageTypes.WriteCtRatioSecondary, meterConfig.CtRatioSecondary),
                Pair(MeterBase.WriteMessageTypes.WritePowerDemandInterval, meterConfig.PowerDemandInterval),
                Pair(MeterBase.WriteMessageTypes.WritePowerDemandSubInterval, meterConfig.PowerDemandSubInterval),
                Pair(MeterBase.WriteMessageTypes.WriteCurrentDemandInterval, meterConfig.CurrentDemandInterval),
                Pair(MeterBase.WriteMessageTypes.WriteCurrentDemandSubInterval, meterConfig.CurrentDemandSubInterval),
                Pair(MeterBase.WriteMessageTypes.WriteSystemScroll, meterConfig.SystemScroll),
                Pair(MeterBase.WriteMessageTypes.WriteNeutralSet, meterConfig.NeutralSet),
                Pair(MeterBase.WriteMessageTypes.WriteMinutes, meterConfig.Minutes),
                Pair(MeterBase.WriteMessageTypes.WriteHours, meterConfig.Hours),
                Pair(MeterBase.WriteMessageTypes.WriteDays, meterConfig.Days),
                Pair(MeterBase.WriteMessageTypes.WriteMaxDemandClear, meterConfig.MaxDemandClear),
            };
            bool ok = Run("Settings write", true, () =>
            {
                // Nothing is written when the model code cannot be read.
                if (!ModelKnown()) return false;
                foreach (KeyValuePair<MeterBase.WriteMessageTypes, string> write in writes)
                {
                    // A null, empty or blank value leaves that register as it is.
                    if (string.IsNullOrWhiteSpace(write.Value)) continue;
                    // The text is parsed as a decimal in the current culture, then rounded to a
                    // whole number, so "5.0" becomes 5. A negative or non-numeric value throws,
                    // and Run reports that as ERROR.
                    uint value = Convert.ToUInt32(Convert.ToDecimal(write.Value, CultureInfo.CurrentCulture));
                    // Writes done before a failing one stay on the meter, because the loop stops
                    // without undoing them.
                    if (!(mIsTcp ? mMeter.WriteRegister(mTcp, write.Key, value) : mMeter.WriteRegister(mSerial, write.Key, value)))
                        return false;
                }
                return true;
            });
            // Clearing the flag forces the next ReadAndParseSettingData to read back from the
            // device.
            if (ok) mMeter.IsReadSetting = false;
            return ok;
        }

        private static KeyValuePair<MeterBase.WriteMessageTypes, string> Pair(MeterBase.WriteMessageTypes type, string value)
        {
            return new KeyValuePair<MeterBase.WriteMessageTypes, string>(type, value);
        }

        /// <summary>
        /// Sends a raw Modbus request (RTU layout: address, function, data, 2 CRC bytes) to the device and returns
        /// its reply without the transport framing (address, function, data; no MBAP header, no CRC), or null
        /// when the device gives none.
        /// </summary>
        public byte[] GetModBusRegisterValue(byte[] message)
        {
            byte[] reply = null;
            Run("Register request", false, () =>
            {
                if (mIsTcp)
                {
                    // The Modbus/TCP frame is the header followed by the request without its two
                    // CRC bytes. Bytes before index 4 stay zero from the array allocation.
                    var tx = new byte[MeterBase.TCPIP_HEADER_LENGTH + message.Length - 2];
                    // Bytes 4 and 5 hold the length of the address, function and data, high byte
                    // first. An 8-byte read request, for example, gives 0 and 6.
                    tx[4] = (byte)((message.Length - 2) >> 8);
                    tx[5] = (byte)(message.Length - 2);
                    Array.Copy(message, 0, tx, MeterBase.TCPIP_HEADER_LENGTH, message.Length - 2);
                    // The receive buffer caps one reply at 1024 bytes, header included.
                    var rx = new byte[1024];
                    if (!mTcp.SendAndReceiveData(tx, ref rx))
                    {
                        mMeter.LastExceptionMessageTrace = mTcp.FailToReadMessage;
                        return false;
                    }
                    // The reply length is read from the same two header bytes of the answer, so
                    // only the address, function and data are copied out.
                    reply = new byte[(rx[4] << 8) | rx[5]];
                    Array.Copy(rx, MeterBase.TCPIP_HEADER_LENGTH, reply, 0, reply.Length);
                }
                else
                {
                    // The serial handler gets a copy, so the caller's array is not the one handed
                    // to the link. The first byte is passed as the address to match.
                    var tx = (byte[])message.Clone();
                    if (!mSerial.SendSerialDataAndRead(tx, message[0])) return false;
                    // RxCounter includes the two CRC bytes at the end, which are dropped here.
                    reply = new byte[mSerial.RxCounter - 2];
                    Array.Copy(mSerial.RxData, reply, reply.Length);
                }
                // Success is recorded on the driver so Run's message shows Comunicated.
                mMeter.ComunicationStatus = DeviceCommStatus.Comunicated;
                return true;
            });
            return reply;
        }

        private bool ModelKnown()
        {
            // The model code is requested only while the driver has none. After one successful
            // read it is never requested again.
            if (!string.IsNullOrEmpty(mMeter.ModelCode)) return true;
            return mIsTcp ? mMeter.RequestAndParseModelCode(mTcp) : mMeter.RequestAndParseModelCode(mSerial);
        }

        /// <summary>
        /// Opens the link, runs one job and sets status and message from what happened: NONE (BUSY for a write)
        /// left over after a failure becomes COMM_ERR (WRITE_ERR), a link that does not open ConnetErr, an
        /// exception ERROR. A failed TCP job closes the connection, so the next job connects again.
        /// </summary>
        private bool Run(string job, bool isWrite, Func<bool> work)
        {
            lock (mSync)
            {
                // NONE or BUSY marks "no outcome yet". If a job fails and the driver leaves this
                // value in place, it is mapped to a failure code below.
                mMeter.ComunicationStatus = isWrite ? DeviceCommStatus.BUSY : DeviceCommStatus.NONE;
                bool ok = false;
                try
                {
                    // The link is opened for every job, and a TCP connection that is still open
                    // stays in use until a failure or a setting change closes it.
                    if (mIsTcp) mTcp.OpenConnection(mIpAddr, mPortNo);
                    else mSerial.OpenSerialPort();
                }
                catch (Exception ex)
                {
                    // A link that cannot be opened is reported as ConnetErr and the job never
                    // runs.
                    mMeter.ComunicationStatus = DeviceCommStatus.ConnetErr;
                    mMeter.LastExceptionMessageTrace = ex.Message;
                    // Closing here means the next job starts with a fresh TCP connect.
                    CloseTcp();
                    MessageToClient = string.Format("{0} of {1}: cannot connect ({2}).", job, DeviceName, ex.Message);
                    return false;
                }
                try
                {
                    ok = work();
                }
                catch (Exception ex)
                {
                    // ERROR is neither NONE nor BUSY, so the mapping below keeps it and the
                    // exception text lands in the message.
                    mMeter.ComunicationStatus = DeviceCommStatus.ERROR;
                    mMeter.LastExceptionMessageTrace = ex.Message;
                }
                if (ok)
                {
                    // This is set for every successful job, writes and raw register requests
                    // included, not only reads.
                    LastReadFromDeviceTime = DateTime.Now;
                    // The message carries whatever status the driver ended with, for example
                    // Comunicated.
                    MessageToClient = string.Format("{0} of {1}: {2}.", job, DeviceName, mMeter.ComunicationStatus);
                    return true;
                }
                // A status set by the driver, such as a specific reply error, is kept. Only an
                // untouched NONE becomes COMM_ERR and an untouched BUSY becomes WRITE_ERR.
                if (mMeter.ComunicationStatus == DeviceCommStatus.NONE) mMeter.ComunicationStatus = DeviceCommStatus.COMM_ERR;
                if (mMeter.ComunicationStatus == DeviceCommStatus.BUSY) mMeter.ComunicationStatus = DeviceCommStatus.WRITE_ERR;
                CloseTcp();
                MessageToClient = string.Format("{0} of {1} failed: {2} ({3}).", job, DeviceName, mMeter.ComunicationStatus,
                    mMeter.LastExceptionMessageTrace ?? "no reply");
                return false;
            }
        }

        private void CloseTcp()
        {
            // Does nothing on a serial link or on a TCP link that is not open. Errors while
            // closing are ignored, so a close from Run or a setter never throws.
            if (!mIsTcp || !mTcp.IsPortOpened) return;
            try { mTcp.Close(); }
            catch (Exception) { }
        }

        #endregion

        #region JSON

        public string GetJsonObjStatus() { return mMeter.GetJsonObjStatusString(); }
        public string GetJsonObjConfig() { return mMeter.GetJsonObjConfigString(); }
        public string GetJsonCurrentHarmonic() { return mMeter.GetJsonOnjCurrentHarmonic(); }
        public string GetJsonVoltageHarmonic() { return mMeter.GetJsonObjVoltageHarmonice(); }

        #endregion

        #region Readings tables

        // Readings table column, Variables key, scale (as the DPM680's status JSON shows the value).
        private static readonly object[,] ReadingColumns =
        {
            { "Frequency", MeterBase.VARIABLES_FREQUENCY, 0.01m },
            { "ApparentPowerL1", MeterBase.VARIABLES_APPARENT_L1, 1m },
            { "ApparentPowerL2", MeterBase.VARIABLES_APPARENT_L2, 1m },
            { "ApparentPowerL3", MeterBase.VARIABLES_APPARENT_L3, 1m },
            { "ReactivePower1", MeterBase.VARIABLES_REACTIVE_POWER_L1, 1m },
            { "ReactivePower2", MeterBase.VARIABLES_REACTIVE_POWER_L2, 1m },
            { "ReactivePower3", MeterBase.VARIABLES_REACTIVE_POWER_L3, 1m },
            { "RealPowerL1", MeterBase.VARIABLES_REAL_POWER_L1, 1m },
            { "RealPowerL2", MeterBase.VARIABLES_REAL_POWER_L2, 1m },
            { "RealPowerL3", MeterBase.VARIABLES_REAL_POWER_L3, 1m },
            { "RealEnergyPos", MeterBase.VARIABLES_REAL_ENERGY_PLUS, 0.001m },
            { "RealEnergyNeg", MeterBase.VARIABLES_REAL_ENERGY_MINUS, 0.001m },
            { "ReactiveEnergyPos", MeterBase.VARIABLES_REACTIVE_ENERGY_PLUS, 0.001m },
            { "ReactiveEnergyNeg", MeterBase.VARIABLES_REACTIVE_ENERGY_MINUS, 0.001m },
            { "ApparentEnergy", MeterBase.VARIABLES_APPARENT_ENERGY, 0.001m },
            { "CurrentL1", MeterBase.VARIABLES_CURRENT_L1, 0.001m },
            { "CurrentL2", MeterBase.VARIABLES_CURRENT_L2, 0.001m },
            { "CurrentL3", MeterBase.VARIABLES_CURRENT_L3, 0.001m },
            { "CurrentLn", MeterBase.VARIABLES_CURRENT_LN, 0.001m },
            { "CurrentTHDL1", MeterBase.VARIABLES_CURRENT_THD_L1, 0.1m },
            { "CurrentTHDL2", MeterBase.VARIABLES_CURRENT_THD_L2, 0.1m },
            { "CurrentTHDL3", MeterBase.VARIABLES_CURRENT_THD_L3, 0.1m },
            { "PosSeqCurr", MeterBase.VARIABLES_SEQ_CURRENT_PLUS, 0.001m },
            { "NegSeqCurr", MeterBase.VARIABLES_SEQ_CURRENT_MINUS, 0.001m },
            { "ZeroSeqCurr", MeterBase.VARIABLES_ZERO_SEQ_CURRENT, 0.001m },
            { "VoltageV12", MeterBase.VARIABLES_VOLTAGE_V12, 0.1m },
            { "VoltageV23", MeterBase.VARIABLES_VOLTAGE_V23, 0.1m },
            { "VoltageV31", MeterBase.VARIABLES_VOLTAGE_V31, 0.1m },
            { "VoltageV1", MeterBase.VARIABLES_VOLTAGE_V1, 0.1m },
            { "VoltageV2", MeterBase.VARIABLES_VOLTAGE_V2, 0.1m },
            { "VoltageV3", MeterBase.VARIABLES_VOLTAGE_V3, 0.1m },
            { "VoltageTHDL1", MeterBase.VARIABLES_VOLTAGE_THD_L1, 0.1m },
            { "VoltageTHDL2", MeterBase.VARIABLES_VOLTAGE_THD_L2, 0.1m },
            { "VoltageTHDL3", MeterBase.VARIABLES_VOLTAGE_THD_L3, 0.1m },
            { "TotalRealPower", MeterBase.VARIABLES_TOTAL_REAL_POWER, 1m },
            { "TotalApparentPower", MeterBase.VARIABLES_TOTAL_APPARENT_POWER, 1m },
            { "TotalReactivePower", MeterBase.VARIABLES_TOTAL_REACTIVE_POWER, 1m },
            { "TotalPowerFactor", MeterBase.VARIABLES_TOTAL_POWER_FACTOR, 0.001m },
            { "CurrDemandA", MeterBase.VARIABLES_CURRENT_DEMAND_A, 0.001m },
            { "CurrDemandB", MeterBase.VARIABLES_CURRENT_DEMAND_B, 0.001m },
            { "CurrDemandC", MeterBase.VARIABLES_CURRENT_DEMAND_C, 0.001m },
            { "ReactivePowDemand", MeterBase.VARIABLES_REACTIVE_POWER_DEMAND, 1m },
            { "RealPowDemand", MeterBase.VARIABLES_REAL_POWER_DEMAND, 1m },
            { "ApparentPowDemand", MeterBase.VARIABLES_APPARENT_POWER_DEMAND, 1m },
            { "MaxRealPowerDemand", MeterBase.VARIABLES_MAX_REAL_POWER_DEMAND, 1m },
            { "PosSeqPhaseVolt", MeterBase.VARIABLES_SEQ_PHASE_VOLTAGE_PLUS, 0.1m },
            { "NegSeqPhaseVolt", MeterBase.VARIABLES_SEQ_PHASE_VOLTAGE_MINUS, 0.1m },
            { "ZeroSeqPhaseVolt", MeterBase.VARIABLES_ZERO_SEQ_PHASE_VOLTAGE, 0.1m },
            { "RealEnergyAImport", MeterBase.VARIABLES_REAL_ENERGY_A_IMPORT, 0.001m },
            { "RealEnergyBImport", MeterBase.VARIABLES_REAL_ENERGY_B_IMPORT, 0.001m },
            { "RealEnergyCImport", MeterBase.VARIABLES_REAL_ENERGY_C_IMPORT, 0.001m },
            { "RealEnergyAExport", MeterBase.VARIABLES_REAL_ENERGY_A_EXPORT, 0.001m },
            { "RealEnergyBExport", MeterBase.VARIABLES_REAL_ENERGY_B_EXPORT, 0.001m },
            { "RealEnergyCExport", MeterBase.VARIABLES_REAL_ENERGY_C_EXPORT, 0.001m },
            { "ReactiveEnergyAImport", MeterBase.VARIABLES_REACTIVE_ENERGY_A_IMPORT, 0.001m },
            { "ReactiveEnergyBImport", MeterBase.VARIABLES_REACTIVE_ENERGY_B_IMPORT, 0.001m },
            { "ReactiveEnergyCImport", MeterBase.VARIABLES_REACTIVE_ENERGY_C_IMPORT, 0.001m },
            { "ReactiveEnergyAExport", MeterBase.VARIABLES_REACTIVE_ENERGY_A_EXPORT, 0.001m },
            { "ReactiveEnergyBExport", MeterBase.VARIABLES_REACTIVE_ENERGY_B_EXPORT, 0.001m },
            { "ReactiveEnergyCExport", MeterBase.VARIABLES_REACTIVE_ENERGY_C_EXPORT, 0.001m },
            { "ApparentEnergyA", MeterBase.VARIABLES_APPARENT_ENERGY_A, 0.001m },
            { "ApparentEnergyB", MeterBase.VARIABLES_APPARENT_ENERGY_B, 0.001m },
            { "ApparentEnergyC", MeterBase.VARIABLES_APPARENT_ENERGY_C, 0.001m },
        };

        /// <summary>One row of the readings read last (the values present) into RecTableName, made when missing.</summary>
        public void SaveDataToDB(DateTime dataSaveDateTime)
        {
            var values = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < ReadingColumns.GetLength(0); i++)
            {
                var key = (string)ReadingColumns[i, 1];
                if (Variables.ContainsKey(key))
                {
                    var column = (string)ReadingColumns[i, 0];
                    // Only the DPM680 shows its real and reactive energies in thousandths; the others show them as read.
                    decimal scale = DeviceModel != "DPM680" && column.Contains("Energy") && !column.StartsWith("Apparent") ? 1m : (decimal)ReadingColumns[i, 2];
                    // 0xFFFF marks a THD or power factor the meter has no value for.
                    object value = (column.Contains("THD") || column.Contains("PowerFactor")) && Convert.ToUInt32(Variables[key]) == 0xFFFF
                        ? DBNull.Value : Scaled(Variables[key], scale);
                    // Only keys present in Variables become columns, so a model lacking a value
                    // leaves that column out of the insert instead of writing zero.
                    values.Add(new KeyValuePair<string, object>(column, value));
                }
            }
            // The DPM680 example: a frequency of 5000 with scale 0.01 is stored as 50.00, and a
            // power factor of 950 with scale 0.001 as 0.950.
            Save(mDeviceInfo.RecTableName, CommonConstant.RC_METER_TABLE_SETUP_MYSQL, "Timestamp", dataSaveDateTime, values);
        }

        /// <summary>One row of current and one of voltage harmonics (with phase currents and voltages).</summary>
        public void SaveHarmonicToDB(DateTime dataSaveDateTime)
        {
            // Current harmonic keys have no suffix, for example "5thA". Voltage keys below end in
            // "N", for example "5thAN".
            var current = HarmonicValues("");
            AddScaled(current, "L1", MeterBase.VARIABLES_CURRENT_L1, 0.001m);
            AddScaled(current, "L2", MeterBase.VARIABLES_CURRENT_L2, 0.001m);
            AddScaled(current, "L3", MeterBase.VARIABLES_CURRENT_L3, 0.001m);
            // The current table's time column is "TimeStamp", unlike "Timestamp" in the main
            // readings table.
            Save(string.Format(CURRENT_HARMONIC_TABLE_FORMAT, mDeviceInfo.RecTableName), CommonConstant.RC_METER_CURRENT_HARMONIC_MYSQL,
                "TimeStamp", dataSaveDateTime, current);
            var voltage = HarmonicValues("N");
            AddScaled(voltage, "V1", MeterBase.VARIABLES_VOLTAGE_V1, 0.1m);
            AddScaled(voltage, "V2", MeterBase.VARIABLES_VOLTAGE_V2, 0.1m);
            AddScaled(voltage, "V3", MeterBase.VARIABLES_VOLTAGE_V3, 0.1m);
            // Save sets MessageToClient for each table, so after this call it reports the voltage
            // table.
            Save(string.Format(VOLTAGE_HARMONIC_TABLE_FORMAT, mDeviceInfo.RecTableName), CommonConstant.RC_METER_VOLTAGE_HARMONIC_MYSQL,
                "TimeStamp", dataSaveDateTime, voltage);
        }

        // Fundamental and 2nd..32nd of phases A, B, C (keys = column names, e.g. "21stA" or "21stAN").
        private List<KeyValuePair<string, object>> HarmonicValues(string suffix)
        {
            var values = new List<KeyValuePair<string, object>>();
            foreach (string phase in new[] { "A", "B", "C" })
            {
                for (int order = 1; order <= 32; order++)
                {
                    // 11, 12 and 13 take "th", so the chosen endings are 2nd, 3rd, 11th, 21st,
                    // 22nd, 23rd, 31st and 32nd.
                    string ending = order % 10 == 1 && order != 11 ? "st" : order % 10 == 2 && order != 12 ? "nd" : order % 10 == 3 && order != 13 ? "rd" : "th";
                    // Order 1 is named "Fundamental" plus the phase, for example "FundamentalB" or
                    // "FundamentalBN".
                    string key = order == 1 ? "Fundamental" + phase + suffix : order + ending + phase + suffix;
                    if (Variables.ContainsKey(key))
                        values.Add(new KeyValuePair<string, object>(key, Convert.ToInt32(Variables[key])));
                }
            }
            return values;
        }

        private void AddScaled(List<KeyValuePair<string, object>> values, string column, string key, decimal scale)
        {
            // A missing key adds no column, the same rule as in the main readings row.
            if (Variables.ContainsKey(key))
                values.Add(new KeyValuePair<string, object>(column, Scaled(Variables[key], scale)));
        }

        // Signed values may come as unsigned 32-bit numbers.
        private static object Scaled(object raw, decimal scale)
        {
            // The scale multiplies the value after sign handling, so a reading of 2345 with scale
            // 0.1 becomes 234.5.
            return Convert.ToDecimal(ByteDataHelper.CheckSign(Convert.ToDouble(raw))) * scale;
        }

        private void Save(string table, string createSql, string timeColumn, DateTime time, List<KeyValuePair<string, object>> values)
        {
            // With nothing to store, no connection is opened, no table is created and
            // MessageToClient keeps its previous text.
            if (values.Count == 0) return;
            try
            {
                using (var connection = new MySqlConnection(RcConnectionString))
                {
                    connection.Open();
                    // DATABASE() limits the check to the schema named in the connection string.
                    var exists = new MySqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name = @name", connection);
                    exists.Parameters.AddWithValue("@name", table);
                    if (Convert.ToInt32(exists.ExecuteScalar()) == 0)
                        new MySqlCommand(string.Format(createSql, "`" + table + "`"), connection).ExecuteNonQuery();

                    var insert = new MySqlCommand { Connection = connection };
                    var columns = "`" + timeColumn + "`";
                    var parameters = "@p0";
                    // @p0 is always the time column. Readings follow as @p1, @p2 and so on, in
                    // list order.
                    insert.Parameters.AddWithValue("@p0", time);
                    for (int i = 0; i < values.Count; i++)
                    {
                        // Column names come from ReadingColumns, the fixed phase names or the
                        // generated harmonic keys, never from the device's own text.
                        columns += ", `" + values[i].Key + "`";
                        parameters += ", @p" + (i + 1);
                        insert.Parameters.AddWithValue("@p" + (i + 1), values[i].Value);
                    }
                    insert.CommandText = string.Format("INSERT INTO `{0}` ({1}) VALUES ({2})", table, columns, parameters);
                    // Each call inserts one row, so each save produces a new timestamped row
                    // rather than updating an earlier one.
                    insert.ExecuteNonQuery();
                }
                MessageToClient = string.Format("Readings of {0} saved into {1}.", DeviceName, table);
            }
            catch (Exception ex)
            {
                // Database errors are caught here and not rethrown, so callers learn of them only
                // through MessageToClient and LastExceptionMessageTrace.
                mMeter.LastExceptionMessageTrace = ex.Message;
                MessageToClient = string.Format("Saving readings of {0} into {1} failed: {2}", DeviceName, table, ex.Message);
            }
        }

        #endregion
    }
}
