/*
 * Talks Modbus to a voltage protection relay, over a serial port or over TCP, and turns the
 * relay's replies into JSON for callers. A RelayModBusXmlHelper is built from two XML streams and
 * keyed by model code and message type. It supplies the request frames to send, and it decodes
 * each reply into one shared Variables dictionary and two record lists. The model code must be
 * read first, because every later lookup keys on it. The status, settings, switch-setting and
 * record requests then fill the shared state, and the GetJson methods render it. Every read and
 * write reports its outcome through its bool result, ComunicationStatus and
 * LastExceptionMessageTrace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using FenneLix.Common.Util;
using FenneLix.Common.Communication;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;

namespace FenneLix.Common.Framework
{
    /// <summary>
    /// The base keeps no transport of its own. Every call receives a SerialPortHandler or a
    /// TcpIpHandler, so one instance can be driven over either link. Derived classes supply the
    /// configuration streams and can override most public methods, because those are virtual.
    /// </summary>
    public abstract class VoltageProtectionRelayBase
    {
        #region Constants
        /// <summary>
        /// TOTALRCRD, TOTALALARMRCRD and TOTALFAULTRCRD are not referenced in this class.
        /// </summary>
        public const uint TOTALRCRD = 250;
        public const uint TOTALALARMRCRD = 30;
        public const uint TOTALFAULTRCRD = 50;
        /// <summary>
        /// Serial read loops treat this as the last index of an inclusive retry loop. The TCP read
        /// methods do not consult it and send each message once.
        /// </summary>
        public const int READ_TRY_COUNT = 1;
        /// <summary>
        /// Serial writes, including WriteSingleSetting, use this in the same inclusive way. TCP
        /// writes ignore it, send each frame once and stop at the first missing reply.
        /// </summary>
        public const int WRITE_TRY_COUNT = 1;
        /// <summary>
        /// The Modbus TCP MBAP header is 6 bytes. Every TCP request has it prepended, and every
        /// reply has it stripped at this offset.
        /// </summary>
        public const int TCPIP_HEADER_LENGTH = 6;
        /// <summary>
        /// The constructor always stores the relay address under this key. So the key exists in
        /// Variables even when the XML configuration never defines it.
        /// </summary>
        public const string VARIABLES_RELAY_ADDRESS = "RelayAddress";
        /// <summary>
        /// Year through Second are the date and time fields of an event record. CheckRCRDLimits
        /// range-checks them to decide whether a record with a nonzero code should be blanked.
        /// </summary>
        public const string VARIABLES_YEAR = "Year";
        public const string VARIABLES_MONTH = "Month";
        public const string VARIABLES_DAY = "Day";
        public const string VARIABLES_HOUR = "Hour";
        public const string VARIABLES_MINUTE = "Minute";
        public const string VARIABLES_SECOND = "Second";
        public const string VARIABLES_IN_TRIP = "InTrip";
        public const string VARIABLES_CODE = "Code";
        public const string VARIABLES_VALUE = "Value";

        // A Status
        public const string VARIABLES_LINE_TO_LINE_U12_VOLT = "LineToLine_U12_Volt";
        /// <summary>
        /// GetJsonObjStatusString looks up the line-to-line and phase-neutral keys. A key that is
        /// present is divided by 100 and formatted with two decimals. A key that is absent leaves
        /// its JSON field unset.
        /// </summary>
        public const string VARIABLES_LINE_TO_LINE_U23_VOLT = "LineToLine_U23_Volt";
        public const string VARIABLES_LINE_TO_LINE_U31_VOLT = "LineToLine_U31_Volt";

        public const string VARIABLES_PHASE_NEUTRAL_U1_VOLT = "PhaseNeutral_U1_Volt";
        public const string VARIABLES_PHASE_NEUTRAL_U2_VOLT = "PhaseNeutral_U2_Volt";
        public const string VARIABLES_PHASE_NEUTRAL_U3_VOLT = "PhaseNeutral_U3_Volt";

        /// <summary>
        /// The U0 residual and U2 negative-sequence status voltages use the same hundredths scaling
        /// and two-decimal format as the phase voltages above.
        /// </summary>
        public const string VARIABLES_U0_RESIDUAL_VOLT = "U0_Residual_Volt";
        public const string VARIABLES_U2_NEG_SEQ_VOLT = "U2_Neg_Seq_Volt";

        /// <summary>
        /// Relay_Output_Status holds a bit field, not a voltage. GetJsonObjStatusString tests five
        /// of its bits and reports each one as "1" or "0".
        /// </summary>
        public const string VARIABLES_RELAY_OUTPUT_STATUS = "Relay_Output_Status";
        /// <summary>
        /// Relay_Status is a second bit field. Four of its bits become the digital-input, IRF,
        /// start and trip flags in the status JSON.
        /// </summary>
        public const string VARIABLES_RELAY_STATUS = "Relay_Status";

        // B Setting
        public const string VARIABLES_UNDERVOLT_LOWSET_GROUP_A = "UnderVolt_lowSet_GrpA";
        /// <summary>
        /// Settings keys come in group A and group B pairs with identical scaling.
        /// GetJsonObjSettingString checks each key on its own, so a configuration that parses only
        /// group A leaves every group B field unset.
        /// </summary>
        public const string VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_A = "UnderVolt_LowSet_Tms_GrpA";
        public const string VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_A = "UnderVolt_LowSet_DefiniteTime_GrpA";

        public const string VARIABLES_UNDERVOLT_HIGHSET_GROUP_A = "UnderVolt_HighSet_GrpA";
        /// <summary>
        /// Lookups use these strings exactly as written, including spellings such as "Highset" and
        /// "DefniteTime". They must therefore match the names under which parsing stores the
        /// values, or the setting never appears in the JSON.
        /// </summary>
        public const string VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A = "UnderVolt_Highset_DefiniteTime_GrpA";

        public const string VARIABLES_OVERVOLT_LOWSET_GROUP_A = "OverVolt_LowSet_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_A = "OverVolt_LowSet_Tms_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_A = "OverVolt_LowSet_DefiniteTime_GrpA";

        public const string VARIABLES_OVERVOLT_HIGHSET_GROUP_A = "OverVolt_HighSet_GrpA";
        public const string VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A = "OverVolt_HighSet_DefniteTime_GrpA";

        /// <summary>
        /// The U2 negative-sequence and U0 residual overvoltage stages each have a level, a TMS and
        /// a definite-time key per group. All of them are divided by 100 in the settings JSON.
        /// </summary>
        public const string VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_A = "OverVolt_LowSet_U2_NegSeq_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_A = "OverVolt_LowSet_U2_Tms_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_A = "OverVolt_LowSet_U2_Definite_Time_GrpA";

        public const string VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_A = "OverVolt_LowSet_U0_Zero_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_A = "OverVolt_LowSet_U0_Tms_GrpA";
        public const string VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_A = "OverVolt_LowSet_U0_Definite_Time_GrpA";

        /// <summary>
        /// The group B keys mirror the group A keys one for one, and only the suffix differs.
        /// </summary>
        public const string VARIABLES_UNDERVOLT_LOWSET_GROUP_B = "UnderVolt_lowSet_GrpB";
        public const string VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_B = "UnderVolt_LowSet_Tms_GrpB";
        public const string VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_B = "UnderVolt_LowSet_DefiniteTime_GrpB";

        public const string VARIABLES_UNDERVOLT_HIGHSET_GROUP_B = "UnderVolt_HighSet_GrpB";
        public const string VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B = "UnderVolt_Highset_DefiniteTime_GrpB";

        public const string VARIABLES_OVERVOLT_LOWSET_GROUP_B = "OverVolt_LowSet_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_B = "OverVolt_LowSet_Tms_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_B = "OverVolt_LowSet_DefiniteTime_GrpB";

        public const string VARIABLES_OVERVOLT_HIGHSET_GROUP_B = "OverVolt_HighSet_GrpB";
        public const string VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B = "OverVolt_HighSet_DefniteTime_GrpB";

        public const string VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_B = "OverVolt_LowSet_U2_NegSeq_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_B = "OverVolt_LowSet_U2_Tms_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_B = "OverVolt_LowSet_U2_Definite_Time_GrpB";

        public const string VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_B = "OverVolt_LowSet_U0_Zero_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_B = "OverVolt_LowSet_U0_Tms_GrpB";
        public const string VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_B = "OverVolt_LowSet_U0_Definite_Time_GrpB";

        //D SwitchSetting
        public const string VARIABLES_SOFT_SWITCH_1A = "SoftSwitch_1A";
        /// <summary>
        /// GetJsonObjSwitchSettingString reports each soft-switch key as an unscaled decimal
        /// string. Switches 1 to 6 and 9 have A and B halves, 7 and 8 are single, and A to F are
        /// lettered switches.
        /// </summary>
        public const string VARIABLES_SOFT_SWITCH_1B = "SoftSwitch_1B";
        public const string VARIABLES_SOFT_SWITCH_2A = "SoftSwitch_2A";
        public const string VARIABLES_SOFT_SWITCH_2B = "SoftSwitch_2B";
        public const string VARIABLES_SOFT_SWITCH_3A = "SoftSwitch_3A";
        public const string VARIABLES_SOFT_SWITCH_3B = "SoftSwitch_3B";
        public const string VARIABLES_SOFT_SWITCH_4A = "SoftSwitch_4A";
        public const string VARIABLES_SOFT_SWITCH_4B = "SoftSwitch_4B";
        public const string VARIABLES_SOFT_SWITCH_5A = "SoftSwitch_5A";
        public const string VARIABLES_SOFT_SWITCH_5B = "SoftSwitch_5B";
        public const string VARIABLES_SOFT_SWITCH_6A = "SoftSwitch_6A";
        public const string VARIABLES_SOFT_SWITCH_6B = "SoftSwitch_6B";
        public const string VARIABLES_SOFT_SWITCH_7 = "SoftSwitch_7";
        public const string VARIABLES_SOFT_SWITCH_8 = "SoftSwitch_8";
        public const string VARIABLES_SOFT_SWITCH_9A = "SoftSwitch_9A";
        public const string VARIABLES_SOFT_SWITCH_9B = "SoftSwitch_9B";
        public const string VARIABLES_SOFT_SWITCH_A = "SoftSwitch_A";
        public const string VARIABLES_SOFT_SWITCH_B = "SoftSwitch_B";
        public const string VARIABLES_SOFT_SWITCH_C = "SoftSwitch_C";
        public const string VARIABLES_SOFT_SWITCH_D = "SoftSwitch_D";
        public const string VARIABLES_SOFT_SWITCH_E = "SoftSwitch_E";
        public const string VARIABLES_SOFT_SWITCH_F = "SoftSwitch_F";

        //Record Data
        public const string VARIABLES_U12_VOLTAGE = "Voltage_U12";
        /// <summary>
        /// These keys are looked up in each fault-record dictionary, not in Variables.
        /// GetJsonFaultRecordString needs all eight of them in every record.
        /// </summary>
        public const string VARIABLES_U23_VOLTAGE = "Voltage_U23";
        public const string VARIABLES_U31_VOLTAGE = "Voltage_U31";
        public const string VARIABLES_U1P_VOLTAGE = "Voltage_U1P";
        public const string VARIABLES_U2P_VOLTAGE = "Voltage_U2P";
        public const string VARIABLES_U3P_VOLTAGE = "Voltage_U3P";
        public const string VARIABLES_U0_VOLTAGE = "Voltage_U0";
        public const string VARIABLES_U2_VOLTAGE = "Voltage_U2";

        /// <summary>
        /// CauseOfTrip in a fault record and EventCode in an event record hold CodeMapVariable
        /// objects. Their Description becomes the text in the record JSON, and the EventCode's
        /// VariableCode also drives CheckRCRDLimits.
        /// </summary>
        public const string VARIABLES_CAUSE_OF_TRIP = "CauseOfTrip";
        public const string VARIABLES_EVENTCODE = "EventCode";
        #endregion Constants
        #region Members

        /// <summary>
        /// This is the only link to the parsing layer. It is readonly, so the configuration loaded
        /// at construction lasts for the life of the object, and every request, parse and JSON
        /// method goes through it.
        /// </summary>
        private readonly RelayModBusXmlHelper mRelayModBusXmlHelper;
        #endregion Members

        #region Constructors

        /// <summary>
        /// Derived classes must supply both configuration streams. The helper reads them here,
        /// before any request can be built.
        /// </summary>
        protected VoltageProtectionRelayBase(Stream xmlStreamConfiguration, Stream xmlStreamRecordConfiguration, uint relayAddress)
        {
            // The helper owns Variables and both record lists. The properties below return its
            // collections directly, so callers read and modify the same instances that parsing
            // fills.
            mRelayModBusXmlHelper = new RelayModBusXmlHelper(xmlStreamConfiguration, xmlStreamRecordConfiguration);
            // The XML configuration may already define RelayAddress. The constructor argument
            // always overrides it, so the dictionary and the RelayAddress property agree at
            // construction. Setting RelayAddress later does not update the dictionary.
            if (!(mRelayModBusXmlHelper.Variables).ContainsKey(VARIABLES_RELAY_ADDRESS))
                mRelayModBusXmlHelper.Variables.Add(VARIABLES_RELAY_ADDRESS, relayAddress);
            else
                mRelayModBusXmlHelper.Variables[VARIABLES_RELAY_ADDRESS] = relayAddress;
            // The property is set after the dictionary entry. The request methods read this
            // property, not the dictionary, when they build frames and when they pass the address
            // to the serial handler.
            RelayAddress = relayAddress;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// ModelCode2, DeviceId, IsReadSetting and DateTimeFormat are plain caller-set values. Of
        /// these, only DeviceId is read here: it is copied into every status, settings and
        /// switch-setting JSON object.
        /// </summary>
        public string ModelCode2 { get; set; }
        /// <summary>
        /// Only ParseModel sets this, and it starts out null. So any request or parse made before a
        /// model read passes a null model code to the helper.
        /// </summary>
        public string ModelCode { get; private set; }
        public string DeviceId { get; set; }
        public string Firmware { get; private set; }
        public uint RelayAddress { get; set; }
        public bool IsReadSetting { get; set; }
        /// <summary>
        /// Holds the local DateTime.Now from the last fully successful RequestAndParseStatusData or
        /// RequestAndParseRelayStatusData call. It stays at default(DateTime) until one of them
        /// succeeds.
        /// </summary>
        public DateTime LastDeviceReadTime { get; private set; }
        /// <summary>
        /// This exposes the helper's own dictionary. Writes here change the values that
        /// WriteSettings encodes.
        /// </summary>
        public Dictionary<string, object> Variables { get { return mRelayModBusXmlHelper.Variables; } }
        /// <summary>
        /// The read methods set this to ERROR or READ_SUCCESS, and the write methods set it to
        /// WRITE_FAILURE or WRITE_SUCCESS; the model-code requests never touch it. An exception
        /// that escapes a serial read leaves it unchanged, and the JSON methods copy it as the enum
        /// name.
        /// </summary>
        public DeviceCommStatus ComunicationStatus { get; set; }
        /// <summary>
        /// Each read and write method except the model-code requests clears this first. On failure
        /// it then receives handler text or exception text. A serial read that runs out of retries
        /// sets no text at all.
        /// </summary>
        public string LastExceptionMessageTrace { get; set; }
        public string DateTimeFormat { get; set; }

        /// <summary>
        /// Both record lists are the helper's own instances. The record request methods clear and
        /// refill them in place, so a caller holding a reference sees the new contents.
        /// </summary>
        public List<Dictionary<string, object>> FaultRecordList { get { return mRelayModBusXmlHelper.FaultRecordVariableList; } }

        public List<Dictionary<string, object>> EventRecordList { get { return mRelayModBusXmlHelper.EventRecordVariableList; } }
        #endregion Properties
        #region Methods

    /// <summary>
    /// Initialize Buffer Data For TcpIp
    /// </summary>
    /// <param name="sendBuffer"></param>
    private void InitSendBuffer(ref byte[] sendBuffer)
    {
        // TCP/IP Header format
        //#------------------------------------------#
        //#--------Transaction Identifier------------#
        //# low_byte = 0x00;                  # 0
        //# high_byte = 0x01;                 # 1

        //#--------Protocol Identifier------------#
        //# low_byte = 0x00; =                 # 2
        //# high_byte = 0x00;                 # 3

        //#--------Length Field------------#
        //# low_byte = 0x00;                   # 4
        //# high_byte = 0x06;                   # 5
        byte[] tcpipHeader = { 0, 1, 0, 0, 0, 6 };
        // Every byte is zeroed before the header is copied in, so a reused buffer carries no stale
        // payload. The caller then copies the message body in after byte 6.
        InitBuffer(ref sendBuffer); // Initialize buffer
        // The fixed header gives transaction id 1 and protocol id 0; the length field counts the
        // bytes after the header.
        Array.Copy(tcpipHeader, 0, sendBuffer, 0, tcpipHeader.Length);
        // The count goes into byte 5 only, and byte 4 keeps the header's 0; the (byte) cast keeps
        // the low 8 bits of the count. For a 12-byte frame, 12 − 6 gives 6.
        sendBuffer[5] = (byte)(sendBuffer.Length - TCPIP_HEADER_LENGTH);
    }

    /// <summary>
    /// Zeroes the array the caller passed. The ref is never reassigned, so the caller's own array
    /// is the one cleared.
    /// </summary>
    private void InitBuffer(ref byte[] buffer)
    {
        // Plain zero-fill; Array.Clear would behave the same.
        for (int i = 0; i < buffer.Length; i++)
        {
            buffer[i] = 0;
        }
    }
        #endregion Methods

        #region Parsing Jason Data
        /// <summary>
        /// Converts Json String Object into managed JsonObjVoltageRelay Object for relay status
        /// </summary>
        /// <param name="jsonObjString"></param>
        /// <returns></returns>
        public static JsonObjVoltageRelayStatus GetJsonObjRelayStatus(string jsonObjString)
        {
            // JavaScriptSerializer maps JSON members onto the public properties of the target type
            // by name. The as cast yields null instead of throwing when the result has another
            // type, while malformed JSON makes Deserialize throw.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            return jsSerializer.Deserialize(jsonObjString, typeof(JsonObjVoltageRelayStatus)) as JsonObjVoltageRelayStatus;
        }

        /// <summary>
        /// Converts Json String Object into managed JsonObjVoltageRelay Object for relay setting
        /// </summary>
        /// <param name="jsonObjString"></param>
        /// <returns></returns>
        public static JsonObjVoltageRelaySetting GetJsonObjVoltageRelaySetting(string jsonObjString)
        {
            // Same pattern for the settings shape. These static parsers touch no instance state,
            // so they work without a configured relay object.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            return jsSerializer.Deserialize(jsonObjString, typeof(JsonObjVoltageRelaySetting)) as JsonObjVoltageRelaySetting;
        }

        public static JsonObjVoltageRelaySSSetting GetJsonObjVoltageRelaySSSetting(string jsonObjString)
        {
            // The soft-switch counterpart of the two parsers above, with the same null-on-mismatch
            // behaviour from the as cast.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            return jsSerializer.Deserialize(jsonObjString, typeof(JsonObjVoltageRelaySSSetting)) as JsonObjVoltageRelaySSSetting;
        }
        public static List<JsonObjVoltageRelayEventRecord> GetJsonObjVoltageRelayEventRecord(string jsonObjString)
        {
            // The record parsers expect a JSON array and return a list. They are the inverse of
            // GetJsonEventRecordString and GetJsonFaultRecordString, which serialize lists of the
            // same types.
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            return jsSerializer.Deserialize(jsonObjString, typeof(List<JsonObjVoltageRelayEventRecord>)) as List<JsonObjVoltageRelayEventRecord>;
        }
        public static List<JsonObjVoltageRelayFaultRecord> GetJsonObjVoltageRelayFaultRecord(string jsonObjString)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            return jsSerializer.Deserialize(jsonObjString, typeof(List<JsonObjVoltageRelayFaultRecord>)) as List<JsonObjVoltageRelayFaultRecord>;
        }
        #endregion Parsing Jason Data
        #region Parsing Packets
        /// <summary>
        /// Virtual, so a derived model can decode its identity from other bytes. Each byte is cast
        /// straight to char, so 0x41 becomes 'A', and the result always has six characters with no
        /// trimming.
        /// </summary>
        public virtual void ParseModel(byte[] bytesData)
        {
            var modelCode = new StringBuilder();
            // The six model characters are taken from bytes 3 to 8 of the reply. These follow the
            // address, the function code and the byte count, and hold three registers of two ASCII
            // bytes each. A reply shorter than 9 bytes throws IndexOutOfRangeException.
            modelCode.Append((char)bytesData[3]);
            modelCode.Append((char)bytesData[4]);
            modelCode.Append((char)bytesData[5]);
            modelCode.Append((char)bytesData[6]);
            modelCode.Append((char)bytesData[7]);
            modelCode.Append((char)bytesData[8]);
            // ModelCode selects every later XML lookup: GetWriteMessages, ParseData and
            // ParseRecordData all key on it. So this must run before any status, settings or
            // record request, or they will find no messages for the model.
            ModelCode = modelCode.ToString();
        }

        /// <summary>
        /// Only EventRecordList is checked here; fault records are not touched. Call it after event
        /// records are parsed and before GetJsonEventRecordString if out-of-range entries should
        /// show the code-0 description.
        /// </summary>
        public virtual void CheckRCRDLimits()
        {
            // Changing the record dictionaries inside this loop is allowed because the loop
            // enumerates the list, and the list itself is never added to or removed from here.
            foreach (var item in EventRecordList)
            {
                // Every event record must hold a CodeMapVariable under "EventCode", or the cast throws
                // InvalidCastException.
                CodeMapVariable itemCode = (CodeMapVariable)item[VARIABLES_EVENTCODE];

                // A code of 0 already means blank, so the date fields of such a record are not
                // examined. For example, Month 13 with code 5 blanks the record, while Month 13
                // with code 0 leaves it as it is.
                if (Convert.ToUInt32(itemCode.VariableCode) != 0)
                {
                    // Non-short-circuit | means every field is converted even after one fails.
                    // Each field must be present and convertible, or Convert/KeyNotFound throws.
                    // Year is compared against 199, Day has no lower bound, and Second is allowed
                    // up to 59999, so it is read in a finer unit than whole seconds.
                    if (Convert.ToInt32(item[VARIABLES_YEAR]) > 199 | Convert.ToInt32(item[VARIABLES_MONTH]) < 1 | Convert.ToInt32(item[VARIABLES_MONTH]) > 12 | Convert.ToInt32(item[VARIABLES_DAY]) > 31
                        | Convert.ToInt32(item[VARIABLES_HOUR]) > 23 | Convert.ToInt32(item[VARIABLES_MINUTE]) > 59 | Convert.ToInt32(item[VARIABLES_SECOND]) > 59999)
                    {
                        // Setting the code to 0 marks the record as empty. The outer check skips
                        // such records, so calling this again on the same list makes no further
                        // change.
                        itemCode.VariableCode = 0;
                        // The description is looked up for code "0" under the event parse type and
                        // the EventCode variable. So a blanked record's text comes from the XML
                        // configuration rather than a fixed string.
                        itemCode.Description = mRelayModBusXmlHelper.GetRecordCodeDescription(ModelCode, ParseDataTypes.ParseEventRecord.ToString(), VARIABLES_EVENTCODE, "0");
                        // The updated object is stored back under the same key in the record
                        // dictionary.
                        item[VARIABLES_EVENTCODE] = itemCode;
                    }
                }
            }
        }
        public virtual void ParseDataStatus(byte[] bytesData)
        {
            // The wrapper passes the raw reply unchanged. A caller holding a TCP reply must first
            // strip the six-byte header, as the TCP request methods do before parsing.
            mRelayModBusXmlHelper.ParseData(ModelCode, ParseDataTypes.ParseStatus.ToString(), bytesData);
        }
        public virtual void ParseDataRelayStatus(byte[] bytesData)
        {
            mRelayModBusXmlHelper.ParseData(ModelCode, ParseDataTypes.ParseRelayStatusData.ToString(), bytesData);
        }
        public virtual void ParseDataSettings(byte[] bytesData)
        {
            mRelayModBusXmlHelper.ParseData(ModelCode, ParseDataTypes.ParseSettings.ToString(), bytesData);
        }

        public virtual void ParseDataSwitchSettings(byte[] bytesData)
        {
            mRelayModBusXmlHelper.ParseData(ModelCode, ParseDataTypes.ParseSwitchSettings.ToString(), bytesData);
        }

        /// <summary>
        /// The caller supplies the record count. FaultRecordList goes to the helper without being
        /// cleared here, unlike in RequestAndParseFaultRecords, which clears it first.
        /// </summary>
        public virtual void ParseFaultRecordData(byte[] bytesData, int totalRecordsInData)
        {
            mRelayModBusXmlHelper.ParseRecordData(ModelCode, ParseDataTypes.ParseFaultRecord.ToString(), bytesData,
                totalRecordsInData, FaultRecordList);
        }
        /// <summary>
        /// Event counterpart of the fault wrapper. EventRecordList is likewise not cleared before
        /// the helper is called.
        /// </summary>
        public virtual void ParseEventRecordData(byte[] bytesData, int totalRecordsInData)
        {
            mRelayModBusXmlHelper.ParseRecordData(ModelCode, ParseDataTypes.ParseEventRecord.ToString(), bytesData,
              totalRecordsInData, EventRecordList);
        }
        #endregion Parsing Packets

        #region Request And Parse Messages
        /// <summary>
        /// Send Request for Model and Parse.
        /// </summary>
        /// <param name="serialPort"></param>
        /// <returns></returns>
        public virtual bool RequestAndParseModelCode(SerialPortHandler serialPort)
        {
            // Modbus read-holding-registers request: address, function 3, start register 0, count
            // 3. The two trailing zero bytes leave room for the checksum, which is assumed to be
            // filled in by SerialPortHandler before sending.
            byte[] bytesData = { (byte)RelayAddress, 3, 0, 0, 0, 3, 0, 0 };
            	//Send And Receive Data
                if (serialPort.SendSerialDataAndRead(bytesData, RelayAddress, 0))
                {
                    // Selected model parsing and fill data to status properties
                    ParseModel(serialPort.RxData);
                    // ParseModel reads the handler's RxData as the handler stored it. The request
                    // puts (byte)RelayAddress in the frame, so only the low 8 bits of the address
                    // are sent. There is a single attempt with no retry loop, and neither
                    // ComunicationStatus nor a cleared message is set on success.
                    return true;
                }
                else
                {
                    // A failed read sets the message only when the handler reports LastReadFailed.
                    // Any other failure returns false and leaves the previous message in place.
                    if(serialPort.LastReadFailed)
                        LastExceptionMessageTrace = string.Format("Data not received from device address {0} ", RelayAddress);
                    // No try block wraps the send, so any exception from the handler reaches the
                    // caller, and ComunicationStatus keeps its previous value.
                    return false;
                }
         }

        /// <summary>
        /// Send Request for Model and Parse. This Method aldided for the purpose of tcpip support
        /// since the new protocol added header of 6 bytes
        /// </summary>
        /// <param name="tcpip"></param>
        /// <returns></returns>
        public virtual bool RequestAndParseModelCode(TcpIpHandler tcpip)
        {
            //Response with 6 byte header
            var RxData = new byte[1024];

            //Get Model
            byte[] tcpipData = { 0, 1, 0, 0, 0, 6, (byte)RelayAddress, 3, 0, 0, 0, 3 };
            // tcpipData holds the 6-byte MBAP header followed by the 6-byte request, with no
            // checksum because TCP framing does not use one. RxData is passed by ref, so the
            // handler may replace the 1024-byte buffer.
            if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
            {
                LastExceptionMessageTrace = tcpip.FailToReadMessage;
                // Unlike the TCP status reads there is no 30 ms pause and no catch, so an
                // exception thrown inside this method reaches the caller. ComunicationStatus is
                // left unchanged on failure.
                return false;
            }

            //Get Data From Header Removed
            Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);

            // Selected model parsing and fill data to status properties
            ParseModel(tcpip.RxData);

            // ParseModel ran on tcpip.RxData after the six-byte shift. Its indexes 3 to 8 are
            // therefore bytes 9 to 14 of the reply counted from the start of the header. The copy
            // length is 1024 − 6 = 1018, so tcpip.RxData must hold at least that many bytes.
            return true;
        }

        /// <summary>
        /// Send Request for Status Data - All parameter should be multiple calls, since messages are large for
        /// single call.
        /// </summary>
        /// <param name="serialPort"></param>
        /// <returns></returns>
        public virtual bool RequestAndParseStatusData(SerialPortHandler serialPort)
        {
            // Cleared first so a stale error is not reported after a successful read.
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestStatusData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                // The loop runs from 0 to READ_TRY_COUNT inclusive, so each message gets
                // READ_TRY_COUNT + 1 attempts, which is 2 with the current value.
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        // statusFlag records that an attempt got a reply. The break then stops the
                        // loop, so a message is never sent again once it has succeeded.
                        statusFlag = true;
                        // A message with no parse type is still sent and its reply is counted as
                        // success, but nothing is parsed from it.
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, serialPort.RxData);
                        break;
                    }
                }
                // One message that fails every attempt stops the whole sequence. Values parsed
                // from earlier messages stay in Variables, and LastDeviceReadTime is not updated.
                if (!statusFlag)
                {
                    // With READ_TRY_COUNT at 1, a message that gets no reply on attempts 0 and 1
                    // ends up here, and the messages after it in the list are never sent.
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }

            }
            // Success is reported only after every configured message has been answered. An empty
            // message list also counts as success.
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }
        /// <summary>
        /// Send Request for Status Data - All parameter should be multiple calls, since messages are large for
        /// single call.
        /// </summary>
        /// <param name="tcpip"></param>
        /// <returns></returns>
        public virtual bool RequestAndParseStatusData(TcpIpHandler tcpip)
        {
            // GetWriteMessages runs before the try block. An exception from it therefore reaches
            // the caller with ComunicationStatus unchanged, while failures inside the loop become
            // ERROR with a message.
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestStatusData.ToString());
            //Response with 6 byte header
            var RxData = new byte[1024];
            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                // The try wraps one message. Its catch blocks end the whole call on the first
                // exception from the send, the copy or ParseData, so no later message is sent.
                try
                {
                    // A 30 ms pause before each TCP request spaces back-to-back frames to the
                    // relay.
                    System.Threading.Thread.Sleep(30);
                    // The header's length byte is fixed at 6 because the body is always exactly
                    // six bytes, 12 − 6 = 6. Bytes 6 to 11 stay zero until the copy below fills
                    // them.
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    // Modify Data Header To contain Length for the new protocol
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    // BytesData must hold at least six bytes, or the copy above throws and the
                    // general catch reports ERROR. Any bytes past the sixth are not sent; for
                    // example, the last two of an 8-byte configured message are dropped.
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    // Removes the header from the new protocol
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length-TCPIP_HEADER_LENGTH);
                    // tcpip.RxData now holds the reply without its header, starting at the byte
                    // that followed it. RxData is the same local buffer for every message in the
                    // loop and is not zeroed between sends here.
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, tcpip.RxData);
                }
                // Special for tcpip
                catch (System.Net.Sockets.SocketException ec)
                {
                    // This branch does the same as the general one. C# requires the more specific
                    // catch to come before catch (Exception).
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
                catch (System.Exception ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }

            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }

        /// <summary>
        /// Same serial read sequence as RequestAndParseStatusData, but for the relay-status message
        /// list. On full success it also stamps LastDeviceReadTime.
        /// </summary>
        public virtual bool RequestAndParseRelayStatusData(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestRelayStatusData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        statusFlag = true;
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, serialPort.RxData);
                        break;
                    }
                }
                if (!statusFlag)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }

            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }
        /// <summary>
        /// TCP counterpart, with the same framing, one attempt per message, a 30 ms pause before
        /// each frame, and the same two catch branches.
        /// </summary>
        public virtual bool RequestAndParseRelayStatusData(TcpIpHandler tcpip)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestRelayStatusData.ToString());
            //Response with 6 byte header
            var RxData = new byte[1024];
            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, tcpip.RxData);
                }
                // Special for tcpip
                catch (System.Net.Sockets.SocketException ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
                catch (System.Exception ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            LastDeviceReadTime = DateTime.Now;
            return true;
        }


        /// <summary>
        /// Send Request for Settings Data - All parameter should be multiple calls, since messages are large for
        /// single call.
        /// </summary>
        /// <param name="serialPort"></param>
        /// <returns></returns>
        public virtual bool RequestAndParseSettingsData(SerialPortHandler serialPort)
        {
            // Each reply is decoded with the parse type its own message names, not
            // ParseDataTypes.ParseSettings, so the XML alone decides how every reply in this list
            // is decoded.
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestSettingsData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        statusFlag = true;
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, serialPort.RxData);

                        break;
                    }
                }
                // A message that never replies stops the read while values from earlier messages
                // stay in Variables. GetJsonObjSettingString can then show a mix of fresh and
                // older settings.
                if (!statusFlag)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }
            }
            // Settings reads do not update LastDeviceReadTime; only the status reads do.
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;


            return true;
        }
        /// <summary>
        /// TCP settings read. It has only a general catch, which gives the same ERROR result and
        /// message text for a SocketException as the two-branch status reads do.
        /// </summary>
        public virtual bool RequestAndParseSettingsData(TcpIpHandler tcpip)
        {
            LastExceptionMessageTrace = string.Empty;
            //Response with 6 byte header
            var RxData = new byte[1024];

            //return false if there is exception
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestSettingsData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, tcpip.RxData);
                }
                catch (System.Exception ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;


            return true;
        }


        /// <summary>
        /// Soft-switch read over serial, with the same inclusive retry loop. Decoded values go
        /// through the helper into Variables for GetJsonObjSwitchSettingString.
        /// </summary>
        public virtual bool RequestAndParseSwitchSettingsData(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestSwitchSettingsData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        statusFlag = true;
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, serialPort.RxData);
                        break;
                    }
                }
                if (!statusFlag)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }

            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            return true;
        }

        /// <summary>
        /// TCP soft-switch read, using the same six-byte body, the same header and one attempt per
        /// message as the other TCP reads.
        /// </summary>
        public virtual bool RequestAndParseSwitchSettingsData(TcpIpHandler tcpip)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestSwitchSettingsData.ToString());
            //Response with 6 byte header
            var RxData = new byte[1024];

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseData(ModelCode, bytesData.MessageParseType, tcpip.RxData);
                }
                catch (System.Exception ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            return true;
        }


        
        public virtual bool RequestAndParseFaultRecords(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestFaultRecordData.ToString());
            // The list is cleared before reading, so a failure partway leaves only the records
            // parsed so far.
            FaultRecordList.Clear();

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        statusFlag = true;
                        // TotalRecord is nullable. When a message leaves it unset, 9 records per
                        // reply are assumed for fault data. Every successful message passes the
                        // same FaultRecordList to the helper.
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseRecordData(ModelCode, bytesData.MessageParseType,
                                serialPort.RxData, bytesData.TotalRecord ?? 9, FaultRecordList);

                        break;
                    }
                }
                if (!statusFlag)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }

            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;

            return true;
        }
        /// <summary>
        /// TCP fault-record read, with the same default of 9 records per reply. The list is cleared
        /// before any frame is sent.
        /// </summary>
        public virtual bool RequestAndParseFaultRecords(TcpIpHandler tcpip)
        {
            LastExceptionMessageTrace = string.Empty;
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestFaultRecordData.ToString());
            FaultRecordList.Clear();
            //Response with 6 byte header
            var RxData = new byte[1024];

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseRecordData(ModelCode, bytesData.MessageParseType,
                            tcpip.RxData, bytesData.TotalRecord ?? 9, FaultRecordList);
                }
                catch (System.Exception ec)
                {
                    LastExceptionMessageTrace = ec.Message;
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }    
            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;

            return true;
        }

        public virtual bool RequestAndParseEventRecords(SerialPortHandler serialPort)
        {
            LastExceptionMessageTrace = string.Empty;
            // Event records are cleared here before the request list is fetched. The fault-record
            // method clears after fetching, but either order leaves an empty list if fetching
            // throws.
            EventRecordList.Clear();
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestEventRecordData.ToString());

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                //re try
                bool statusFlag = false;
                for (int i = 0; i <= READ_TRY_COUNT; i++)
                {
                    //Send And Receive Data
                    if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                    {

                    }
                    else
                    {
                        statusFlag = true;

                        // Event data defaults to 60 records per reply when TotalRecord is unset,
                        // against 9 for fault data. CheckRCRDLimits is not called here, so
                        // out-of-range entries stay as parsed until a caller runs it.
                        if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                            mRelayModBusXmlHelper.ParseRecordData(ModelCode, bytesData.MessageParseType, serialPort.RxData, bytesData.TotalRecord ?? 60, EventRecordList);

                        break;
                    }
                }
                if (!statusFlag)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    return false;
                }

            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;

            return true;
        }

        /// <summary>
        /// TCP event-record read. Like the serial version, it clears EventRecordList before
        /// fetching the message list.
        /// </summary>
        public virtual bool RequestAndParseEventRecords(TcpIpHandler tcpip)
        {
            LastExceptionMessageTrace = string.Empty;
            EventRecordList.Clear();
            // Get Status Messages
            List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                RequestRecordTypes.RequestEventRecordData.ToString());
            //Response with 6 byte header
            var RxData = new byte[1024];

            // for each message try parsing status
            foreach (WriteAndParseMessage bytesData in bytesDataArray)
            {
                try
                {
                    System.Threading.Thread.Sleep(30);
                    byte[] tcpipData = new byte[12] { 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0 };
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, 6);
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData))
                    {
                        ComunicationStatus = DeviceCommStatus.ERROR;
                        LastExceptionMessageTrace = tcpip.FailToReadMessage;
                        return false;
                    }
                    Array.Copy(RxData, TCPIP_HEADER_LENGTH, tcpip.RxData, 0, RxData.Length - TCPIP_HEADER_LENGTH);
                    if (!string.IsNullOrEmpty(bytesData.MessageParseType))
                        mRelayModBusXmlHelper.ParseRecordData(ModelCode, bytesData.MessageParseType,
                            tcpip.RxData, bytesData.TotalRecord ?? 60, EventRecordList);
                }
                catch (System.Exception ec)
                {
                    ComunicationStatus = DeviceCommStatus.ERROR;
                    LastExceptionMessageTrace = ec.Message;
                    return false;
                }
            }
            ComunicationStatus = DeviceCommStatus.READ_SUCCESS;
            return true;
        }

        #endregion  Request And Parse Messages

        #region Write Messages
        /// <summary>
        /// Serial settings write, driven by the helper's WriteSettings message list. Nothing is
        /// rolled back: if a later message fails, the earlier messages have already been sent and
        /// answered.
        /// </summary>
        public virtual bool WriteSettings(SerialPortHandler serialPort)
        {
            try
            {
                // Unlike the serial reads, the whole body sits inside try. An exception from the
                // helper or the handler becomes WRITE_FAILURE with its message instead of reaching
                // the caller.
                LastExceptionMessageTrace = string.Empty;
                // Get Status Messages
                List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                    WriteMessageTypes.WriteSettings.ToString());

                // for each message try parsing status
                foreach (WriteAndParseMessage bytesData in bytesDataArray)
                {
                    //re try
                    bool statusFlag = false;
                    // Writes get WRITE_TRY_COUNT + 1 attempts per message. A resend can apply the
                    // same register values twice.
                    for (int i = 0; i <= WRITE_TRY_COUNT; i++)
                    {
                        //Send And Receive Data
                        if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                        {

                        }
                        else
                        {
                            statusFlag = true;
                            // Only a reply is checked for success; the reply content is not parsed
                            // or compared.
                            break;
                        }
                    }
                    if (!statusFlag)
                    {
                        // The write stops at this message, so later messages are not sent. No text
                        // is set in LastExceptionMessageTrace for this case.
                        ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                        return false;
                    }
                }
                ComunicationStatus = DeviceCommStatus.WRITE_SUCCESS;

                return true;
            }
            catch (System.Exception ec)
            {
                ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                LastExceptionMessageTrace = ec.Message;
                return false;
            }
        }

        /// <summary>
        /// TCP settings write. Each message gets one attempt after a 100 ms pause, and a missing
        /// reply is thrown as an exception so the single catch reports it.
        /// </summary>
        public virtual bool WriteSettings(TcpIpHandler tcpip)
        {
            try
            {
                LastExceptionMessageTrace = string.Empty;
                // Get Status Messages
                List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                    WriteMessageTypes.WriteSettings.ToString());
                // The reply buffer is passed by ref, but its contents are never read. Writes only
                // check that a reply came back.
                var RxData = new byte[1024];

                // for each message try parsing status
                foreach (WriteAndParseMessage bytesData in bytesDataArray)
                {
                    // A 100 ms pause between write frames, longer than the 30 ms used for reads.
                    System.Threading.Thread.Sleep(100);
                    // The frame length is 6 + BytesData.Length − 2, which drops the 2 trailing
                    // checksum bytes. For example, an 8-byte message gives a 12-byte frame.
                    // BytesData must hold at least 2 bytes.
                    byte[] tcpipData = new byte[TCPIP_HEADER_LENGTH + bytesData.BytesData.Length - 2];
                    // InitSendBuffer zeroes the new frame, writes the fixed header and sets the
                    // length byte to the body size. For a 13-byte message the frame is 17 bytes
                    // and the length byte is 11.
                    InitSendBuffer(ref tcpipData);
                    // The body copy stops two bytes short of the end of BytesData, which matches
                    // the frame size computed above.
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, bytesData.BytesData.Length - 2);
                    // No reply fails the write like an exception.
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData)) throw new System.Exception(tcpip.FailToReadMessage);
                }
                ComunicationStatus = DeviceCommStatus.WRITE_SUCCESS;

                return true;
            }
            catch (System.Exception ec)
            {
                ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                LastExceptionMessageTrace = ec.Message;
                return false;
            }
        }

        /// <summary>
        /// Writes regValue into the one register regAddress (Modbus function 6, write single
        /// register).
        /// </summary>
        public virtual bool WriteSingleSetting(SerialPortHandler serialPort, uint regAddress, uint regValue)
        {
            // Serial only. The single frame is built here rather than taken from the helper, so
            // this write does not depend on the XML write lists.
            try
            {
                LastExceptionMessageTrace = string.Empty;
                byte regAddressHigh = 0, regAddressLow = 0, regValueHigh = 0, regValueLow = 0;
                // SplitInt fills the two bytes through ref parameters. The byte in regAddressHigh
                // goes first in the frame and regAddressLow second, and the value bytes follow in
                // the same order.
                ByteDataHelper.SplitInt(regAddress, ref regAddressHigh, ref regAddressLow);
                ByteDataHelper.SplitInt(regValue, ref regValueHigh, ref regValueLow);
                // The two trailing zero bytes leave room for the checksum that SerialPortHandler fills in.
                List<WriteAndParseMessage> bytesDataArray = new List<WriteAndParseMessage> { new WriteAndParseMessage {
                    // RelayAddress is cast to byte, so only its low 8 bits are sent. For relay 1
                    // the frame starts 01 06, then the four split bytes, then the two zero
                    // checksum placeholders.
                    BytesData = new byte[] { (byte)RelayAddress, 6, regAddressHigh, regAddressLow, regValueHigh, regValueLow, 0, 0 } } };

                // for each message try parsing status
                foreach (WriteAndParseMessage bytesData in bytesDataArray)
                {
                    //re try
                    bool statusFlag = false;
                    // The one-element list goes through the same loop as the configured writes,
                    // giving WRITE_TRY_COUNT + 1 attempts.
                    for (int i = 0; i <= WRITE_TRY_COUNT; i++)
                    {
                        //Send And Receive Data
                        if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                        {

                        }
                        else
                        {
                            statusFlag = true;
                            break;
                        }
                    }
                    if (!statusFlag)
                    {
                        ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                        return false;
                    }
                }
                ComunicationStatus = DeviceCommStatus.WRITE_SUCCESS;

                return true;
            }
            catch (System.Exception ec)
            {
                ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                LastExceptionMessageTrace = ec.Message;  
                return false;
            }
        }

        /// <summary>
        /// Serial soft-switch write. It has the same structure and failure handling as
        /// WriteSettings but uses the WriteSwitchSettings message list.
        /// </summary>
        public virtual bool WriteSwitchSettings(SerialPortHandler serialPort)
        {
            try
            {
                LastExceptionMessageTrace = string.Empty;
                // Get Status Messages
                List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                    WriteMessageTypes.WriteSwitchSettings.ToString());

                // for each message try parsing status
                foreach (WriteAndParseMessage bytesData in bytesDataArray)
                {
                    //re try
                    bool statusFlag = false;
                    for (int i = 0; i <= WRITE_TRY_COUNT; i++)
                    {
                        //Send And Receive Data
                        if (!serialPort.SendSerialDataAndRead(bytesData.BytesData, RelayAddress, 0))
                        {

                        }
                        else
                        {
                            statusFlag = true;
                            break;
                        }
                    }
                    if (!statusFlag)
                    {
                        ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                        return false;
                    }
                }
                ComunicationStatus = DeviceCommStatus.WRITE_SUCCESS;

                return true;
            }
            catch (System.Exception ec)
            {
                ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                LastExceptionMessageTrace = ec.Message;
                return false;
            }
        }
        /// <summary>
        /// TCP soft-switch write. Frames are sized, headed and sent exactly as in
        /// WriteSettings(TcpIpHandler).
        /// </summary>
        public virtual bool WriteSwitchSettings(TcpIpHandler tcpip)
        {
            try
            {
                LastExceptionMessageTrace = string.Empty;
                // Get Status Messages
                List<WriteAndParseMessage> bytesDataArray = mRelayModBusXmlHelper.GetWriteMessages(ModelCode,
                    WriteMessageTypes.WriteSwitchSettings.ToString());
                var RxData = new byte[1024];

                // for each message try parsing status
                foreach (WriteAndParseMessage bytesData in bytesDataArray)
                {
                    // The same 100 ms pause before each frame as the TCP settings write.
                    System.Threading.Thread.Sleep(100);
                    // Again 6 + BytesData.Length − 2 bytes. A 2-byte message would give a 6-byte
                    // frame with an empty body and a length byte of 0.
                    byte[] tcpipData = new byte[TCPIP_HEADER_LENGTH + bytesData.BytesData.Length - 2];
                    InitSendBuffer(ref tcpipData);
                    Array.Copy(bytesData.BytesData, 0, tcpipData, TCPIP_HEADER_LENGTH, bytesData.BytesData.Length - 2);
                    // As in WriteSettings(TcpIpHandler), no reply fails the write.
                    if (!tcpip.SendAndReceiveData(tcpipData, ref RxData)) throw new System.Exception(tcpip.FailToReadMessage);
                }
                ComunicationStatus = DeviceCommStatus.WRITE_SUCCESS;

                return true;
            }
            catch (System.Exception ec)
            {
                ComunicationStatus = DeviceCommStatus.WRITE_FAILURE;
                LastExceptionMessageTrace = ec.Message;
                return false;
            }
        }

     #endregion  Write Messages

        #region Get JsonString Methods
        /// <summary>
        /// Builds a fresh status object on every call from the current Variables. It therefore
        /// shows whatever the last reads left there, even after a read that failed partway.
        /// </summary>
        public virtual string GetJsonObjStatusString()
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            JsonObjVoltageRelayStatus jsonVoltageRelayStatusObjString = new JsonObjVoltageRelayStatus();
            jsonVoltageRelayStatusObjString.DeviceId = DeviceId;
            // A field is set only when its variable is present, so absent values serialize as null
            // and are never zero.
            if (Variables.ContainsKey(VARIABLES_LINE_TO_LINE_U12_VOLT))
            {
                // Raw register values are in hundredths. For example, 23050 / 100 gives 230.50,
                // shown with group separators per the current culture, as in "230.50".
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_LINE_TO_LINE_U12_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.LtoLU12Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
             // Phase-neutral values use the same hundredths scaling and N2 format; for example,
             // 13280 gives "132.80".
             if (Variables.ContainsKey(VARIABLES_PHASE_NEUTRAL_U1_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_PHASE_NEUTRAL_U1_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.PhaseU1Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
             if (Variables.ContainsKey(VARIABLES_LINE_TO_LINE_U23_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_LINE_TO_LINE_U23_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.LtoLU23Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
              if (Variables.ContainsKey(VARIABLES_PHASE_NEUTRAL_U2_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_PHASE_NEUTRAL_U2_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.PhaseU2Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
              if (Variables.ContainsKey(VARIABLES_LINE_TO_LINE_U31_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_LINE_TO_LINE_U31_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.LtoLU31Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
               if (Variables.ContainsKey(VARIABLES_PHASE_NEUTRAL_U3_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_PHASE_NEUTRAL_U3_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.PhaseU3Volt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
                 // The residual voltage is formatted the same way; a raw 150 gives "1.50".
                 if (Variables.ContainsKey(VARIABLES_U0_RESIDUAL_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_U0_RESIDUAL_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.U0ResidualVolt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
                 if (Variables.ContainsKey(VARIABLES_U2_NEG_SEQ_VOLT))
            {
                decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_U2_NEG_SEQ_VOLT]) / 100;
                jsonVoltageRelayStatusObjString.U2NegSeqVolt = valueTemp.ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
            }
                 // The output value is converted again for each of the five bits. Each bit becomes
                 // "1" or "0" because Convert.ToInt32(true) is 1 and Convert.ToInt32(false) is 0.
                 if (Variables.ContainsKey(VARIABLES_RELAY_OUTPUT_STATUS))
            {
                // Bits 0x2000 down to 0x0200 map to outputs R1 to R5, highest bit first. For
                // example, 0x2400 sets R1 and R4 to "1" and the others to "0".
                if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_OUTPUT_STATUS]) & 0x2000))
                    jsonVoltageRelayStatusObjString.R1 = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                else
                    jsonVoltageRelayStatusObjString.R1 = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);

                if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_OUTPUT_STATUS]) & 0x1000))
                    jsonVoltageRelayStatusObjString.R2 = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                else
                    jsonVoltageRelayStatusObjString.R2 = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);

                if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_OUTPUT_STATUS]) & 0x0800))
                    jsonVoltageRelayStatusObjString.R3 = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                else
                    jsonVoltageRelayStatusObjString.R3 = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);

                if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_OUTPUT_STATUS]) & 0x0400))
                    jsonVoltageRelayStatusObjString.R4 = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                else
                    jsonVoltageRelayStatusObjString.R4 = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);

                if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_OUTPUT_STATUS]) & 0x0200))
                    jsonVoltageRelayStatusObjString.R5 = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                else
                    jsonVoltageRelayStatusObjString.R5 = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            // For example, 0x0081 sets DigitalInputClosed and RelayTripStatus to "1", and
            // IRFFailed and RelayStartStatus to "0".
            if (Variables.ContainsKey(VARIABLES_RELAY_STATUS))
            {
                 // Relay status bits: 0x0001 digital input, 0x0002 IRF, 0x0040 start, 0x0080 trip.
                 // Other bits are ignored.
                 if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_STATUS]) & 0x0001))
                    jsonVoltageRelayStatusObjString.DigitalInputClosed = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                 else
                     jsonVoltageRelayStatusObjString.DigitalInputClosed = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);
                
                 if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_STATUS]) & 0x0002))
                     jsonVoltageRelayStatusObjString.IRFFailed = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                 else
                     jsonVoltageRelayStatusObjString.IRFFailed = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);
                
                 if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_STATUS]) & 0x0040))
                     jsonVoltageRelayStatusObjString.RelayStartStatus = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                 else
                     jsonVoltageRelayStatusObjString.RelayStartStatus = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);
                
                 if (Convert.ToBoolean(Convert.ToInt32(Variables[VARIABLES_RELAY_STATUS]) & 0x0080))
                     jsonVoltageRelayStatusObjString.RelayTripStatus = Convert.ToInt32(true).ToString(System.Globalization.CultureInfo.CurrentCulture);
                 else
                     jsonVoltageRelayStatusObjString.RelayTripStatus = Convert.ToInt32(false).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
            // ComStatus is written last as the enum member name, for example "READ_SUCCESS". No
            // try block wraps this method, so a value that Convert cannot handle throws to the
            // caller.
            jsonVoltageRelayStatusObjString.ComStatus = this.ComunicationStatus.ToString();
                        
            return jsSerializer.Serialize(jsonVoltageRelayStatusObjString);
        }
        /// <summary>
        /// Settings fields are filled only for keys present in Variables, with group A and group B
        /// checked side by side for each stage.
        /// </summary>
        public virtual string GetJsonObjSettingString()
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            JsonObjVoltageRelaySetting jsonVoltageRelaySettingsObjString = new JsonObjVoltageRelaySetting();
            jsonVoltageRelaySettingsObjString.DeviceId = DeviceId;
            jsonVoltageRelaySettingsObjString.ComStatus = this.ComunicationStatus.ToString();

            // Undervoltage lowset Group A
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_GROUP_A))
                {
                    // Settings also divide by 100 but use plain ToString, so trailing digits
                    // follow the decimal value. For example, 12000 gives "120".
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage lowset Group B
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage lowset Tms Group A
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_A))
                {
                    // TMS values are scaled like the voltage levels; a raw 50 gives "0.5".
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetTMSGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage lowset Tms Group B
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_TMS_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetTMSGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage lowset Def Time Group A
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_A))
                {
                    // Definite-time values are also divided by 100, so a raw 150 gives "1.5".
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetDefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage lowset Def Time Group B
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_LOWSET_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltLowSetDefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage HighSet Group A
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_HIGHSET_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_HIGHSET_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltHighSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage HighSet Group B
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_HIGHSET_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_HIGHSET_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltHighSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage HighSet Def Time Group A
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltHighSetDefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Undervoltage HighSet Def Time Group B
                if (Variables.ContainsKey(VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_UNDERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.UndervoltHighSetDefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Tms Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetTMSGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Tms Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_TMS_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetTMSGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Def Time Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetDefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet Def Time Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltLowSetDefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage HighSet Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_HIGHSET_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_HIGHSET_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltHighSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage HighSet Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_HIGHSET_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_HIGHSET_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltHighSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage HighSet Def Time Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltHighSetDefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage HighSet Def Time Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_HIGHSET_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.OvervoltHighSetDefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U2 Negative Sequence Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_A))
                {
                    // The U2 and U0 stages follow the same pattern and scaling as the phase stages
                    // above.
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U2NegSeqLowSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U2 Negative Sequence Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_NEGSEQ_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U2NegSeqLowSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage U2 Tms  Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U2TmsGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage U2 Tms  Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_TMS_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U2TmsGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U2 Negative Sequence Def Time Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U2DefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U2 Negative Sequence Def Time Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U2_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U2DefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U0 Sequence Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U0SeqLowSetGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U0 Sequence Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_ZERO_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U0SeqLowSetGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage U0 Tms  Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U0TmsGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage U0 Tms  Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_TMS_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U0TmsGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U0 Sequence Def Time Group A
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_A))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_A]) / 100;
                    jsonVoltageRelaySettingsObjString.U0DefTimeGrpA = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Overvoltage LowSet U0 Sequence Def Time Group B
                if (Variables.ContainsKey(VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_B))
                {
                    decimal valueTemp = Convert.ToDecimal(Variables[VARIABLES_OVERVOLT_LOWSET_U0_DEFINITE_TIME_GROUP_B]) / 100;
                    jsonVoltageRelaySettingsObjString.U0DefTimeGrpB = valueTemp.ToString(System.Globalization.CultureInfo.CurrentCulture);
                }

                // Keys that are absent leave their fields unset in the serialized object. A
                // partial settings read therefore yields a partly filled object rather than an
                // error.
                return jsSerializer.Serialize(jsonVoltageRelaySettingsObjString);
        }
        /// <summary>
        /// Builds the soft-switch JSON from Variables, filling only the keys that are present, as
        /// the settings JSON does.
        /// </summary>
        public virtual string GetJsonObjSwitchSettingString()
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            JsonObjVoltageRelaySSSetting jsonVoltageRelaySettingsObjString = new JsonObjVoltageRelaySSSetting();
            jsonVoltageRelaySettingsObjString.DeviceId = DeviceId;
            jsonVoltageRelaySettingsObjString.ComStatus = this.ComunicationStatus.ToString();
            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_1A))
            {
                // Soft-switch values are passed through unscaled.
                jsonVoltageRelaySettingsObjString.SS1A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_1A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_1B))
            {
                jsonVoltageRelaySettingsObjString.SS1B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_1B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_2A))
            {
                jsonVoltageRelaySettingsObjString.SS2A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_2A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_2B))
            {
                jsonVoltageRelaySettingsObjString.SS2B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_2B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_3A))
            {
                jsonVoltageRelaySettingsObjString.SS3A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_3A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_3B))
            {
                jsonVoltageRelaySettingsObjString.SS3B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_3B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_4A))
            {
                jsonVoltageRelaySettingsObjString.SS4A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_4A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_4B))
            {
                jsonVoltageRelaySettingsObjString.SS4B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_4B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_5A))
            {
                jsonVoltageRelaySettingsObjString.SS5A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_5A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_5B))
            {
                jsonVoltageRelaySettingsObjString.SS5B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_5B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_6A))
            {
                jsonVoltageRelaySettingsObjString.SS6A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_6A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_6B))
            {
                jsonVoltageRelaySettingsObjString.SS6B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_6B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_7))
            {
                jsonVoltageRelaySettingsObjString.SS7 = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_7]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_8))
            {
                jsonVoltageRelaySettingsObjString.SS8 = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_8]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_9A))
            {
                jsonVoltageRelaySettingsObjString.SS9A = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_9A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_9B))
            {
                jsonVoltageRelaySettingsObjString.SS9B = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_9B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_A))
            {
                jsonVoltageRelaySettingsObjString.SSA = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_A]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_B))
            {
                jsonVoltageRelaySettingsObjString.SSB = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_B]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_C))
            {
                jsonVoltageRelaySettingsObjString.SSC = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_C]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_D))
            {
                jsonVoltageRelaySettingsObjString.SSD = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_D]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_E))
            {
                jsonVoltageRelaySettingsObjString.SSE = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_E]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            if (Variables.ContainsKey(VARIABLES_SOFT_SWITCH_F))
            {
                jsonVoltageRelaySettingsObjString.SSF = Convert.ToDecimal(Variables[VARIABLES_SOFT_SWITCH_F]).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            return jsSerializer.Serialize(jsonVoltageRelaySettingsObjString);
        }
        /// <summary>
        /// Produces a JSON array with one entry per fault record, in list order.
        /// </summary>
        public virtual string GetJsonFaultRecordString()
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            var array = new List<JsonObjVoltageRelayFaultRecord>();
            int counter = 1;
            foreach (var faultRecord in FaultRecordList)
            {
                var jsonVoltageRelayFaultRecordObjString = new JsonObjVoltageRelayFaultRecord();
                // Every fault record must hold all eight voltage keys and a CodeMapVariable cause,
                // or this throws. Values are in hundredths, so 11000 becomes "110", and formatting
                // follows the current thread culture.
                jsonVoltageRelayFaultRecordObjString.U0 = (Convert.ToDecimal(faultRecord[VARIABLES_U0_VOLTAGE])/100).ToString();
                // Decimal division keeps only the digits it needs, so 11050 gives "110.5"; these
                // fields are not padded to two decimals as the status voltages are.
                jsonVoltageRelayFaultRecordObjString.U12 = (Convert.ToDecimal(faultRecord[VARIABLES_U12_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U1P = (Convert.ToDecimal(faultRecord[VARIABLES_U1P_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U2 = (Convert.ToDecimal(faultRecord[VARIABLES_U2_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U23 = (Convert.ToDecimal(faultRecord[VARIABLES_U23_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U2P = (Convert.ToDecimal(faultRecord[VARIABLES_U2P_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U31 = (Convert.ToDecimal(faultRecord[VARIABLES_U31_VOLTAGE]) / 100).ToString();
                jsonVoltageRelayFaultRecordObjString.U3P = (Convert.ToDecimal(faultRecord[VARIABLES_U3P_VOLTAGE]) / 100).ToString();
                // Numbering starts at 1 and follows list order, not any index stored in the
                // record.
                jsonVoltageRelayFaultRecordObjString.No = counter.ToString();
                // The cast needs a CodeMapVariable. Any other object under CauseOfTrip throws
                // InvalidCastException, which this method does not catch.
                CodeMapVariable causeOfTripVariable = (CodeMapVariable)faultRecord[VARIABLES_CAUSE_OF_TRIP];
                jsonVoltageRelayFaultRecordObjString.CauseOfTrip = causeOfTripVariable.Description;

                array.Add(jsonVoltageRelayFaultRecordObjString);
                counter++;
            }

            return jsSerializer.Serialize(array);
        }

        /// <summary>
        /// The event JSON carries only a running number and the event description. The date and
        /// time fields of each record are left out.
        /// </summary>
        public virtual string GetJsonEventRecordString()
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            var jsonEventRecordObjString = new List<JsonObjVoltageRelayEventRecord>();

            int counter = 1;
            foreach (var eventRecord in EventRecordList)
            {
                var jsonVoltageRelayEventObjString = new JsonObjVoltageRelayEventRecord();
                jsonVoltageRelayEventObjString.Number = counter.ToString();
                // Records zeroed by CheckRCRDLimits are still listed here. Their description is
                // whatever code 0 maps to.
                CodeMapVariable eventCodeVariable = (CodeMapVariable)eventRecord[VARIABLES_EVENTCODE];
                jsonVoltageRelayEventObjString.RecordDesc = eventCodeVariable.Description;
                jsonEventRecordObjString.Add(jsonVoltageRelayEventObjString);
                counter++;
            }
          
            return jsSerializer.Serialize(jsonEventRecordObjString);
        }
        /// <summary>
        /// commHandlerType decides which handler is closed; the other handler argument is ignored.
        /// Null handlers are skipped, and any exception during closing is swallowed.
        /// </summary>
        public void CloseConnection(object commHandlerType,
          SerialPortHandler serialPortHandler, TcpIpHandler tcpipHandler)
        {
            try
            {
                // commHandlerType is tested with is, so it must be a handler instance. Passing
                // null or any other object closes nothing.
                if (commHandlerType is SerialPortHandler)
                {
                    if (serialPortHandler == null)
                        return;
                    // IsPortOpened is checked first, so a handler that is already closed is left
                    // alone.
                    if (serialPortHandler.IsPortOpened)
                        serialPortHandler.CloseSerialPort();                
                }
                else if (commHandlerType is TcpIpHandler)
                {
                    if (tcpipHandler == null)
                        return;
                    if (tcpipHandler.IsPortOpened)
                        tcpipHandler.Close();              
                }
            }
            catch (System.Exception )
            {

            }
        }
        #endregion Get JsonString Methods
       
        #region Enums
        /// <summary>
        /// Enum names are passed to the helper with ToString(), so they must match the keys in the
        /// XML configuration. Renaming a member breaks the lookup.
        /// </summary>
        public enum ParseDataTypes { ParseStatus, ParseSettings, ParseSwitchSettings, ParseFaultRecord, ParseEventRecord, ParseRelayStatusData };
        /// <summary>
        /// RequestRecordTypes names select the read message lists and WriteMessageTypes names
        /// select the write lists. The helper receives them as strings.
        /// </summary>
        public enum RequestRecordTypes { RequestStatusData, RequestSettingsData, RequestSwitchSettingsData, RequestFaultRecordData, RequestEventRecordData, RequestRelayStatusData };
        public enum WriteMessageTypes { WriteSettings, WriteSwitchSettings };
        #endregion Enums


    }
}
