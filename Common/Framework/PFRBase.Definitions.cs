using FenneLix.Common.Communication;
using FenneLix.Common.Util;
using System;
using System.Collections.Generic;
using System.IO;

namespace FenneLix.Common.Framework
{
    public abstract partial class PFRBase
    {
        #region Enumerations

        public enum ParseDataTypes
        {
            ParseSystemEventRecord,
            ParseMeasurement,
            ParseVoltHarmonic,
            ParseCurrHarmonic
        }

        public enum RequestRecordTypes
        {
            RequestSystemEvent,
            RequestAlarmRecord,
            RequestStepEventRecord,
            RequestRateStepOnTime,
            RequestRateStepOnCounter,
            RequestCalibrate,
            RequestParameters,
            RequestSetting
        }

        public enum WriteMessageTypes
        {
            WriteSensitivity,
            WriteFanSetting,
            WriteTHDI,
            WriteAlarmSetting,
            WriteSetting,
            WriteDeleteTimerCounter,
            WritePfrRateStepSetting,
            WritePFRAlarmSignalContactOP,
            WriteSyncTime,
            WritePFRStepOnTimerCounter
        }

        #endregion Enumerations

        #region Constructor

        /// <summary>
        /// Loads the register map and the records map, and puts the regulator address into
        /// Variables under "RelayAddress", where the request frames take it from.
        /// </summary>
        protected PFRBase(Stream xmlStreamConfiguration, Stream xmlStreamRecordConfiguration, uint relayAddress)
        {
            mRelayModBusXmlHelper = new RelayModBusXmlHelper(xmlStreamConfiguration, xmlStreamRecordConfiguration);
            RelayAddress = relayAddress;
        }

        #endregion Constructor

        #region Properties

        public string ModelCode2 { get; set; }
        public string ModelCode { get; protected set; }
        public string DeviceId { get; set; }
        public string Firmware { get; protected set; }
        public bool IsReadSetting { get; set; }

        /// <summary>
        /// The address replies are checked against; it is kept in Variables too, so the frames
        /// built from the map follow it.
        /// </summary>
        public uint RelayAddress
        {
            get { return mRelayAddress; }
            set
            {
                mRelayAddress = value;
                mRelayModBusXmlHelper.Variables[VARIABLES_RELAY_ADDRESS] = value;
            }
        }
        private uint mRelayAddress;

        /// <summary>The live dictionary owned by the XML helper, filled by every parse.</summary>
        public Dictionary<string, object> Variables { get { return mRelayModBusXmlHelper.Variables; } }
        public List<Dictionary<string, object>> SystemEventRecordList { get { return mRelayModBusXmlHelper.EventRecordVariableList; } }
        public List<Dictionary<string, object>> AlarmRecordList { get { return mRelayModBusXmlHelper.AlarmRecordVariableList; } }
        public List<Dictionary<string, object>> StepEventRecordList { get { return mRelayModBusXmlHelper.StepEventRecordVariableList; } }
        public DeviceCommStatus ComunicationStatus { get; set; }
        public string LastExceptionMessageTrace { get; set; }

        #endregion Properties

        /// <summary>
        /// The serial form of WriteSensitivity: two attempts per frame, addressed to RelayAddress.
        /// </summary>
        public virtual bool WriteSensitivity(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            List<WriteAndParseMessage> writeMessages = mRelayModBusXmlHelper.GetWriteMessages(ModelCode, WriteMessageTypes.WriteSensitivity.ToString());

            foreach (WriteAndParseMessage writeMsg in writeMessages)
            {
                Boolean readStatus = false;
                for (int reCounter = 0; reCounter <= 1; reCounter++)
                {
                    if (serialPort.SendSerialDataAndRead(writeMsg.BytesData, RelayAddress, 0))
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
        /// The TCP form of RequestAndParseRateStepOnCounter, the same read as the on-time one.
        /// </summary>
        public virtual bool RequestAndParseRateStepOnCounter(TcpIpHandler tcpip)
        {
            return RequestAndParseRateStep(tcpip, RequestRecordTypes.RequestRateStepOnCounter);
        }
    }
}
