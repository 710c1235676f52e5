/*
 * Turns raw relay byte buffers into named values and builds outgoing byte messages, driven by a
 * ModBus XML document that maps each model code to a Configuration of Variable and DataToSend
 * definitions. ParseData decodes one reply into the shared Variables dictionary and clamps each
 * value to optional bounds. UpdateCurrentTimeVariables adds clock fields to the same dictionary.
 * GetWriteMessages then copies Variables entries or literal values into fixed-length byte arrays,
 * so any value a message names must be parsed or set before that message is built. ParseRecordData
 * splits a buffer into fixed-length records and attaches code and value descriptions from a second
 * record configuration document, which it and GetRecordCodeDescription need loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace FenneLix.Common.Util
{
    /// <summary>
    /// This Class is used for parsing ModBus protocol for relays), 
    /// by creating a mapping via a Configuration XML
    /// </summary>
    public class RelayModBusXmlHelper
    {
        public static string XML_SETTINGS_DEFAULT = "<Root></Root>";
        public static string XML_NODE_CHECKSUM = "Checksum";


        /// <summary>
        /// Keys under which UpdateCurrentTimeVariables stores clock values in Variables, where a
        /// DataToSend child can reach them through FromVariable.
        /// </summary>
        private const string VARIABLES_TIME_CURRENT_SECONDS_HIGHBYTE = "CurrentTime_SecondsHighByte";
        private const string VARIABLES_TIME_CURRENT_SECONDS_LOWBYTE = "CurrentTime_SecondsLowByte";
        private const string VARIABLES_TIME_CURRENT_YEAR = "CurrentTime_Year";
        private const string VARIABLES_TIME_CURRENT_MONTH = "CurrentTime_Month";
        private const string VARIABLES_TIME_CURRENT_DAY = "CurrentTime_Day";
        private const string VARIABLES_TIME_CURRENT_HOUR = "CurrentTime_Hour";
        private const string VARIABLES_TIME_CURRENT_MINUTE = "CurrentTime_Minute";

        private const string XML_NODE_ROOT = "Root";
        private const string XML_NODE_MODEL = "Model";
        private const string XML_ATTR_CODE = "Code";
        /// <summary>
        /// Serves twice: as the attribute on a Model element that names its configuration, and as
        /// the element name of each Configuration block that the lookups below search by Name.
        /// </summary>
        private const string XML_ATTR_CONFIGURATION = "Configuration";
        private const string XML_ATTR_NAME = "Name";
        private const string XML_ATTR_USE_BIT_CONVERTER = "UseBitConverter";

        private const string XML_NODE_TCPIP = "TcpIp";
        private const string XML_NODE_SERIAL = "Serial";
        private const string XML_NODE_VARIABLE = "Variable";
        private const string XML_NODE_REGISTER = "Register";
        /// <summary>
        /// On a Variable this names a CLR type such as System.Int32; on DataToSend children the
        /// same attribute name holds a DataSendOutTypes name instead.
        /// </summary>
        private const string XML_ATTR_VARIABLE_TYPE = "Type";
        private const string XML_ATTR_MIN_VALUE = "MinValue";
        private const string XML_ATTR_MAX_VALUE = "MaxValue";
        /// <summary>
        /// Optional replacement values written when a value falls outside MinValue or MaxValue;
        /// without them the bound itself is stored.
        /// </summary>
        private const string XML_ATTR_SET_MAX_VALUE = "SetMaxValue";
        private const string XML_ATTR_SET_MIN_VALUE = "SetMinValue";

        private const string XML_NODE_BYTE = "Byte";

        private const string XML_NODE_DATA_TO_SEND = "DataToSend";
        private const string XML_NODE_BYTE_DATA = "ByteData";

        private const string XML_NODE_CODE_DESCRIPTION = "CodeDescription";
        private const string XML_NODE_CODE = "Code";
        /// <summary>
        /// Optional divisor applied to a record value after clamping; the stored result becomes a
        /// double.
        /// </summary>
        private const string XML_ATTR_DEVIDE_VALUE_BY = "DevidedValueBy";

        private const string XML_NODE_FUNC = "Function";
        private const string XML_ATTR_FIRST_BYTE = "FirstByte";
        private const string XML_ATTR_SECOND_BYTE = "SecondByte";
        private const string XML_ATTR_TOTAL_FIRST_BYTE = "TotalReadFirstLength";
        private const string XML_ATTR_TOTAL_SECOND_BYTE = "TotalReadSecondLength";
        private const string XML_ATTR_LENGTH_IN_BYTES = "LengthInBytes";
        private const string XML_ATTR_START_INDEX = "StartIndex";
        private const string XML_ATTR_FROM_VARIABLE = "FromVariable";
        private const string XML_ATTR_FROM_VALUE = "FromValue";
        private const string XML_ATTR_NODE_TYPE = "NodeType";
        private const string XML_ATTR_PARSE_TYPE = "ParseType";

        private const string XML_ATTR_MAP_CODE = "MapCode";
        private const string XML_ATTR_MAP_VALUE = "MapValue";
        private const string XML_ATTR_SHOW_IN_DETAILS_ONLY = "ShowInDetailsOnly";
        private const string XML_ATTR_STRING_FORMAT = "stringFormat";
        private const string XML_ATTR_VALUE = "value";
        private const string XML_NODE_DESC = "Description";

        private const string XML_NODE_VALUE_MAP = "ValueMap";
        private const string XML_NODE_VALUE_DESCRIPTION = "ValueDescription";

        /// <summary>
        /// Tells a record variable to take its description from the value map of the Code element
        /// found by an earlier MapCode variable in the same record.
        /// </summary>
        private const string XML_ATTR_VALUE_DESC_BASE_ON_CODE = "ValueDescBasedOnCode";
        /// <summary>
        /// When true on a ValueDescription, GetValueDescription reads the value as bit flags
        /// instead of looking for one exact match.
        /// </summary>
        private const string XML_ATTR_IS_BIT = "IsBit";

        /// <summary>
        /// Chosen by the Type attribute of each DataToSend child: Single writes one byte at
        /// StartIndex, Double writes a high and low byte pair at StartIndex and StartIndex + 1.
        /// </summary>
        public enum DataSendOutTypes
        {
            Single = 0,
            Double = 1
        }

        public enum IntegerSplitToHighLowByteMethods
        {
            SplitInt = 0,
            SplitIntToBCD = 1
        }

        /// <summary>
        /// Main configuration holding models, Configuration blocks with Variable lists per parse or
        /// record type, and DataToSend lists for writes; every public method walks its Root.
        /// </summary>
        private XDocument mXDocumentModBus;
        /// <summary>
        /// Record configuration holding the CodeDescription and ValueDescription maps; it stays
        /// null when no stream was given, and ParseRecordData and GetRecordCodeDescription then
        /// throw on their first access to it.
        /// </summary>
        private XDocument mXDocumentRecordConfig;

        //ModbusVariables
        public Dictionary<string, object> Variables { get; set; }

        //Record Variables
        public List<Dictionary<string, object>> AlarmRecordVariableList { get; set; }
        /// <summary>
        /// Like the alarm list above, these lists are only created here; ParseRecordData appends to
        /// whichever list the caller passes in, so a caller that wants one filled passes it as
        /// theRecordList.
        /// </summary>
        public List<Dictionary<string, object>> FaultRecordVariableList { get; set; }
        public List<Dictionary<string, object>> EventRecordVariableList { get; set; }
        public List<Dictionary<string, object>> StepEventRecordVariableList { get; set; }

        /// <summary>
        /// XDocument.Load reads each stream fully here and throws on malformed XML; the record
        /// stream may be null, the ModBus stream may not.
        /// </summary>
        public RelayModBusXmlHelper(Stream xmlStream, Stream xmlStreamRecordConfig)
        {
            mXDocumentModBus = XDocument.Load(xmlStream);

            if (xmlStreamRecordConfig != null)
                mXDocumentRecordConfig = XDocument.Load(xmlStreamRecordConfig);

            // Starts empty and is filled only by ParseData or UpdateCurrentTimeVariables, so a
            // GetWriteMessages call before them fails with KeyNotFoundException on any
            // FromVariable lookup.
            Variables = new Dictionary<string, object>();

            AlarmRecordVariableList = new List<Dictionary<string, object>>();
            FaultRecordVariableList = new List<Dictionary<string, object>>();
            EventRecordVariableList = new List<Dictionary<string, object>>();
            StepEventRecordVariableList = new List<Dictionary<string, object>>();
        }


        /// <summary>
        /// parseType names the child element of the model's Configuration whose Variable elements
        /// list, per variable, the offsets in bytesData to read. Results overwrite earlier entries
        /// of the same name in Variables, so names absent from this Variable list keep values from
        /// earlier calls.
        /// </summary>
        public void ParseData(string modelCode, string parseType, byte[] bytesData)
        {
            string configName = String.Empty;
            // If no Model has this Code, configName stays empty and the lookup below throws
            // InvalidOperationException unless some Configuration has an empty Name; a Model
            // without a Code attribute throws NullReferenceException.
            if (mXDocumentModBus.Root != null && mXDocumentModBus.Root.Descendants(XML_NODE_MODEL).Any(a => a.Attribute("Code").Value == modelCode))
                configName = mXDocumentModBus.Root.Descendants(XML_NODE_MODEL).First(a => a.Attribute("Code").Value == modelCode).Attribute(XML_ATTR_CONFIGURATION).Value;

            // Throws InvalidOperationException if no Configuration has that Name, and
            // NullReferenceException if the Configuration has no parseType child.
            IEnumerable<XElement> variableElements = mXDocumentModBus.Root.Descendants(XML_ATTR_CONFIGURATION).
                                                                   First(a => a.Attribute(XML_ATTR_NAME).Value == configName).
                                                                   Element(parseType).Elements(XML_NODE_VARIABLE);
           
            foreach (XElement variableElement in variableElements)
            {
                // Name, Type, MinValue and MaxValue must all be present on each Variable, even if
                // empty, because their Value is read without a null check.
                string varName = variableElement.Attribute(XML_ATTR_NAME).Value;
                string varType = variableElement.Attribute(XML_ATTR_VARIABLE_TYPE).Value;
                string minValue = variableElement.Attribute(XML_ATTR_MIN_VALUE).Value;
                string maxValue = variableElement.Attribute(XML_ATTR_MAX_VALUE).Value;
                // Optional and false when absent; Convert.ToBoolean accepts only true or false
                // text, in any letter case.
                bool useBitConverter = variableElement.Attributes(XML_ATTR_USE_BIT_CONVERTER).Count() > 0 ?
                                                                   Convert.ToBoolean(variableElement.Attribute(XML_ATTR_USE_BIT_CONVERTER).Value) : false;

                // Each Byte child's text is an index into bytesData; an index past the end throws
                // IndexOutOfRangeException.
                IEnumerable<XElement> fromBytes = variableElement.Elements(XML_NODE_BYTE);
                XElement[] fromBytesArray = fromBytes as XElement[] ?? fromBytes.ToArray();

                // The BitConverter path reads the listed bytes in order as one value in the
                // machine's byte order, usually little-endian, so there the first Byte child is
                // the lowest byte. Min and max bounds are not applied on this path.
                if (useBitConverter)
                {
                    byte[] bytesDataAfterRetrieve = new byte[fromBytesArray.Count()];
                    int index = 0;
                    foreach (XElement fromByte in fromBytesArray)
                    {
                        bytesDataAfterRetrieve[index] = bytesData[Convert.ToInt32(fromByte.Value)];
                        index++;
                    }

                    // Only these three type names are stored on this path, and any other Type
                    // leaves Variables unchanged for this variable. ToSingle and ToInt32 need at
                    // least four listed bytes and ToInt16 two, or BitConverter throws. Example on
                    // little-endian: bytes 0x00 0x00 0x80 0x3F give 1.0f.
                    if (varType == "System.Single")
                    {
                        var value = BitConverter.ToSingle(bytesDataAfterRetrieve, 0);
                        if (!Variables.ContainsKey(varName))
                        {
                            Variables.Add(varName, value);
                        }
                        else
                        {
                            Variables[varName] = value;
                        }
                    }
                    else if ( varType == "System.Int16")
                    {
                        var value = BitConverter.ToInt16(bytesDataAfterRetrieve, 0);
                        if (!Variables.ContainsKey(varName))
                        {
                            Variables.Add(varName, value);
                        }
                        else
                        {
                            Variables[varName] = value;
                        }
                    }
                    else if (varType == "System.Int32")
                    {
                        var value = BitConverter.ToInt32(bytesDataAfterRetrieve, 0);
                        if (!Variables.ContainsKey(varName))
                        {
                            Variables.Add(varName, value);
                        }
                        else
                        {
                            Variables[varName] = value;
                        }
                    }
                }
                else
                {
                    // Starts as the default value of Type, which Type.GetType must resolve, or
                    // CreateInstance throws; that default is what gets stored when the Byte count
                    // is not 1, 2, 4 or 8.
                    object varObj = Activator.CreateInstance(Type.GetType(varType));
                    string comment = string.Empty;
                    if (fromBytesArray.Count() == 1)
                    {
                        // One byte is widened to UInt32 whatever Type says; for example byte 0xC8
                        // gives 200.
                        varObj = Convert.ToUInt32(bytesData[Convert.ToInt32(fromBytesArray[0].Value)]);
                        comment = "Bytes: " + fromBytesArray[0].Value;
                    }
                    else if (fromBytesArray.Count() == 2)
                    {
                        // Two bytes are passed to ByteDataHelper.CombineBytes in the listed order.
                        varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value)], bytesData[Convert.ToInt32(fromBytesArray[1].Value)]);
                        comment = "Bytes: " + fromBytesArray[0].Value + " " + fromBytesArray[1].Value;
                    }
                    else if (fromBytesArray.Count() == 4)
                    {
                        // With four or eight bytes, only System.Int32 or System.Int64 respectively
                        // takes CombineBytes; every other Type goes through CombineUSignedBytes.
                        if (varType == "System.Int32")
                            varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value)], bytesData[Convert.ToInt32(fromBytesArray[1].Value)], bytesData[Convert.ToInt32(fromBytesArray[2].Value)], bytesData[Convert.ToInt32(fromBytesArray[3].Value)]);
                        else
                            varObj = ByteDataHelper.CombineUSignedBytes(bytesData[Convert.ToUInt32(fromBytesArray[0].Value)], bytesData[Convert.ToUInt32(fromBytesArray[1].Value)], bytesData[Convert.ToUInt32(fromBytesArray[2].Value)], bytesData[Convert.ToUInt32(fromBytesArray[3].Value)]);
                        comment = "Bytes: " + fromBytesArray[0].Value + " " + fromBytesArray[1].Value + " " + fromBytesArray[2].Value + " " + fromBytesArray[3].Value;
                    }
                    else if (fromBytesArray.Count() == 8)
                    {
                        if (varType == "System.Int64")
                            varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value)], bytesData[Convert.ToInt32(fromBytesArray[1].Value)], bytesData[Convert.ToInt32(fromBytesArray[2].Value)], bytesData[Convert.ToInt32(fromBytesArray[3].Value)], bytesData[Convert.ToInt32(fromBytesArray[4].Value)], bytesData[Convert.ToInt32(fromBytesArray[5].Value)], bytesData[Convert.ToInt32(fromBytesArray[6].Value)], bytesData[Convert.ToInt32(fromBytesArray[7].Value)]);
                        else
                            varObj = ByteDataHelper.CombineUSignedBytes(bytesData[Convert.ToUInt32(fromBytesArray[0].Value)], bytesData[Convert.ToUInt32(fromBytesArray[1].Value)], bytesData[Convert.ToUInt32(fromBytesArray[2].Value)], bytesData[Convert.ToUInt32(fromBytesArray[3].Value)], bytesData[Convert.ToUInt32(fromBytesArray[4].Value)], bytesData[Convert.ToUInt32(fromBytesArray[5].Value)], bytesData[Convert.ToUInt32(fromBytesArray[6].Value)], bytesData[Convert.ToUInt32(fromBytesArray[7].Value)]);
                        comment = "Bytes: " + fromBytesArray[0].Value + " " + fromBytesArray[1].Value + " " + fromBytesArray[2].Value + " " + fromBytesArray[3].Value + " " + fromBytesArray[4].Value + " " + fromBytesArray[5].Value + " " + fromBytesArray[6].Value + " " + fromBytesArray[7].Value;
                    }

                    // Clamping converts the value to UInt32, so a negative value throws
                    // OverflowException here when a bound is set, and a clamped value is stored as
                    // UInt32. Example: MinValue 10, SetMinValue 0 and value 5 store 0; without
                    // SetMinValue they store 10.
                    if (!String.IsNullOrEmpty(minValue))
                    {
                        if (Convert.ToUInt32(varObj) < Convert.ToUInt32(minValue))
                        {
                            if (variableElement.Attribute(XML_ATTR_SET_MIN_VALUE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_SET_MIN_VALUE).Value))
                                varObj = Convert.ToUInt32(variableElement.Attribute(XML_ATTR_SET_MIN_VALUE).Value);
                            else
                                varObj = Convert.ToUInt32(minValue);
                        }
                    }

                    // Runs after the minimum step, so a value already replaced there is compared
                    // too. Example: MaxValue 100 and value 150 store 100, or SetMaxValue when that
                    // is set.
                    if (!String.IsNullOrEmpty(maxValue))
                    {
                        if (Convert.ToUInt32(varObj) > Convert.ToUInt32(maxValue))
                        {
                            if (variableElement.Attribute(XML_ATTR_SET_MAX_VALUE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_SET_MAX_VALUE).Value))
                                varObj = Convert.ToUInt32(variableElement.Attribute(XML_ATTR_SET_MAX_VALUE).Value);
                            else
                            {
                                varObj = Convert.ToUInt32(maxValue);
                            }
                        }
                    }

                    if (!Variables.ContainsKey(varName))
                    {
                        Variables.Add(varName, varObj);
                    }
                    else
                    {
                        Variables[varName] = varObj;
                    }
                }
            }
        }

        /// <summary>
        /// Parse 1 Record Data which is combination of AlarmRecord / FaultRecord / EventRecord / StepEvent etc.
        /// </summary>
        /// <param name="bytesData"></param>
        public void ParseRecordData(string modelCode, string recordType, byte[] bytesData, int totalRecordsInData, List<Dictionary<string, object>> theRecordList)
        {
            // The model is looked up in the record configuration, but the Variable list and
            // LengthInBytes come from the ModBus document under the Configuration of the same
            // name, so both documents must use matching Configuration names.
            string configName = String.Empty;
            if (mXDocumentRecordConfig.Root != null && mXDocumentRecordConfig.Root.Descendants(XML_NODE_MODEL).Any(a => a.Attribute("Code").Value == modelCode))
                configName = mXDocumentRecordConfig.Root.Descendants(XML_NODE_MODEL).First(a => a.Attribute("Code").Value == modelCode).Attribute(XML_ATTR_CONFIGURATION).Value;

            // Left as a lazy query, so it is walked again for every record.
            IEnumerable<XElement> variableElements = mXDocumentModBus.Root.Descendants(XML_ATTR_CONFIGURATION).
                                                                   First(a => a.Attribute(XML_ATTR_NAME).Value == configName).
                                                                   Element(recordType).Elements(XML_NODE_VARIABLE);

            // Holds the CodeDescription and ValueDescription maps used below for MapCode,
            // ValueDescBasedOnCode and MapValue.
            XElement codeMapElements = mXDocumentRecordConfig.Root.Descendants(XML_ATTR_CONFIGURATION).First(a => a.Attribute(XML_ATTR_NAME).Value == configName);
            // Record stride: record n starts at n * LengthInBytes in bytesData, and each Byte
            // index is relative to that start. Example: LengthInBytes 16 and Byte 3 read
            // bytesData[3] for record 0 and bytesData[35] for record 2.
            int lengthInBytes = Convert.ToInt32(mXDocumentModBus.Root.Descendants(XML_ATTR_CONFIGURATION).
                                                                   First(a => a.Attribute(XML_ATTR_NAME).Value == configName).
                                                                   Element(recordType).Attribute(XML_ATTR_LENGTH_IN_BYTES).Value);

            // One dictionary per record is appended to theRecordList in buffer order, after
            // whatever the list already holds. The buffer must reach the highest Byte index of the
            // last record, or indexing throws.
            for (int indexRecord = 0; indexRecord < totalRecordsInData; indexRecord++)
            {
                Dictionary<string, object> variableList = new Dictionary<string, object>();

                // Both are reset per record but shared across its variables, so a
                // ValueDescBasedOnCode variable sees the Code element found by the latest
                // successful MapCode variable before it in the same record.
                XElement valueMapElements = null;
                XElement theCodeElement = null;

                foreach (XElement variableElement in variableElements)
                {
                    string varName = variableElement.Attribute(XML_ATTR_NAME).Value;
                    string varType = variableElement.Attribute(XML_ATTR_VARIABLE_TYPE).Value;
                    string minValue = variableElement.Attribute(XML_ATTR_MIN_VALUE).Value;
                    string maxValue = variableElement.Attribute(XML_ATTR_MAX_VALUE).Value;

                    IEnumerable<XElement> fromBytes = variableElement.Elements(XML_NODE_BYTE);
                    // There is no BitConverter path here: one byte becomes UInt32, and 2, 4 or 8
                    // bytes always go through CombineBytes whatever Type says.
                    object varObj = Activator.CreateInstance(Type.GetType(varType));

                    XElement[] fromBytesArray = fromBytes as XElement[] ?? fromBytes.ToArray();
                    if (fromBytesArray.Count() == 1)
                    {
                        varObj = Convert.ToUInt32(bytesData[Convert.ToInt32(fromBytesArray[0].Value) + (indexRecord * lengthInBytes)]);
                    }
                    else if (fromBytesArray.Count() == 2)
                    {
                        varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[1].Value) + (indexRecord * lengthInBytes)]);
                    }
                    else if (fromBytesArray.Count() == 4)
                    {
                        varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[1].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[2].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[3].Value) + (indexRecord * lengthInBytes)]);
                    }
                    else if (fromBytesArray.Count() == 8)
                    {
                        varObj = ByteDataHelper.CombineBytes(bytesData[Convert.ToInt32(fromBytesArray[0].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[1].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[2].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[3].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[4].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[5].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[6].Value) + (indexRecord * lengthInBytes)], 
                                                             bytesData[Convert.ToInt32(fromBytesArray[7].Value) + (indexRecord * lengthInBytes)]);
                    }

                    // Same clamping as in ParseData, with the same UInt32 conversion and
                    // OverflowException on negative values.
                    if (!String.IsNullOrEmpty(minValue))
                    {
                        if (Convert.ToUInt32(varObj) < Convert.ToUInt32(minValue))
                        {
                            if (variableElement.Attribute(XML_ATTR_SET_MIN_VALUE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_SET_MIN_VALUE).Value))
                                varObj = Convert.ToUInt32(variableElement.Attribute(XML_ATTR_SET_MIN_VALUE).Value);
                            else
                                varObj = Convert.ToUInt32(minValue);
                        }
                    }

                    if (!String.IsNullOrEmpty(maxValue))
                    {
                        if (Convert.ToUInt32(varObj) > Convert.ToUInt32(maxValue))
                        {
                            if (variableElement.Attribute(XML_ATTR_SET_MAX_VALUE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_SET_MAX_VALUE).Value))
                                varObj = Convert.ToUInt32(variableElement.Attribute(XML_ATTR_SET_MAX_VALUE).Value);
                            else
                            {
                                varObj = Convert.ToUInt32(maxValue);
                            }
                        }
                    }

                    // Division happens after clamping, so bounds apply to the raw value. Example:
                    // raw 1234 with DevidedValueBy 10 gives 123.4, and a MapCode lookup then
                    // searches for that number's text.
                    if (variableElement.Attribute(XML_ATTR_DEVIDE_VALUE_BY) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_DEVIDE_VALUE_BY).Value))
                    {
                        varObj = Convert.ToDouble(varObj) / Convert.ToDouble(variableElement.Attribute(XML_ATTR_DEVIDE_VALUE_BY).Value);
                    }

                    // At most one of MapCode, ValueDescBasedOnCode and MapValue applies, checked
                    // in that order; each wraps the value and a description in a CodeMapVariable.
                    CodeMapVariable codeMapVar = new CodeMapVariable();
                    bool hasCodeMap = false;

                    if (variableElement.Attribute(XML_ATTR_MAP_CODE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_MAP_CODE).Value))
                    {
                        string mapCodeName = variableElement.Attribute(XML_ATTR_MAP_CODE).Value;
                        hasCodeMap = true;
                        codeMapVar = new CodeMapVariable();
                        codeMapVar.VariableCode = varObj;

                        // A value with no matching Code is written to the console and the variable
                        // is left out of this record, while theCodeElement keeps whatever an
                        // earlier variable set. The CodeDescription named by MapCode must exist,
                        // or First throws.
                        if (!codeMapElements.Descendants(XML_NODE_CODE_DESCRIPTION).First(a => a.Attribute(XML_ATTR_NAME).Value == mapCodeName).Elements("Code").Any(a => a.Attribute(XML_ATTR_NAME).Value == varObj.ToString()))
                        {
                            Console.WriteLine("VarName:" + varName +  " with Value " + varObj.ToString());
                            continue;
                        }

                        // A Code Name is compared with the value's ToString text, so it must match
                        // that text exactly, such as "12" for 12.
                        theCodeElement = codeMapElements.Descendants(XML_NODE_CODE_DESCRIPTION).First(a => a.Attribute(XML_ATTR_NAME).Value == mapCodeName).Elements("Code").First(a => a.Attribute(XML_ATTR_NAME).Value == varObj.ToString());
                        if (theCodeElement.Element(XML_NODE_VALUE_MAP) != null)
                        {
                            string valueCodeMap = theCodeElement.Element(XML_NODE_VALUE_MAP).Value;
                            valueMapElements = codeMapElements.Descendants(XML_NODE_VALUE_DESCRIPTION).First(a => a.Attribute(XML_ATTR_NAME).Value == valueCodeMap);
                        }
                        // Each matched Code needs a Description child, or this throws
                        // NullReferenceException.
                        codeMapVar.Description = theCodeElement.Element(XML_NODE_DESC).Value;

                        if (variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY) != null && Convert.ToBoolean(variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY).Value))
                            codeMapVar.ShowInDetailsOnly = true;
                        else
                            codeMapVar.ShowInDetailsOnly = false;
                    }
                    else if (variableElement.Attribute(XML_ATTR_VALUE_DESC_BASE_ON_CODE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_VALUE_DESC_BASE_ON_CODE).Value))
                    {
                        // With no Code element found earlier in this record, the variable is left
                        // out of the record entirely.
                        if (theCodeElement == null)
                        {
                            continue;
                        }

                        string toShowDescription = string.Empty;
                        // With no ValueMap under the Code, the raw value's text is the
                        // description; otherwise the first ValueMap's text names the
                        // ValueDescription to search.
                        if (theCodeElement.Descendants(XML_NODE_VALUE_MAP).Count() == 0)
                        {
                            toShowDescription = varObj.ToString();
                        }
                        else
                        {
                            valueMapElements = codeMapElements.Descendants(XML_NODE_VALUE_DESCRIPTION).First(a => a.Attribute(XML_ATTR_NAME).Value == theCodeElement.Descendants(XML_NODE_VALUE_MAP).First().Value);
                            // Convert.ToUInt32 rounds a divided double to the nearest integer,
                            // ties to even, before matching; for example 2.5 becomes 2.
                            toShowDescription = GetValueDescription(valueMapElements, Convert.ToUInt32(varObj));
                        }

                        hasCodeMap = true;
                        codeMapVar = new CodeMapVariable();
                        codeMapVar.VariableCode = varObj;

                        codeMapVar.Description = toShowDescription;

                        if (variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY) != null && Convert.ToBoolean(variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY).Value))
                            codeMapVar.ShowInDetailsOnly = true;
                        else
                            codeMapVar.ShowInDetailsOnly = false;
                    }
                    else if (variableElement.Attribute(XML_ATTR_MAP_VALUE) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_MAP_VALUE).Value))
                    {
                        hasCodeMap = true;
                        codeMapVar = new CodeMapVariable();
                        codeMapVar.VariableCode = varObj;
                        // The MapValue text names a ValueDescription directly, independent of any
                        // Code element; First throws if no ValueDescription has that Name.
                        valueMapElements = codeMapElements.Descendants(XML_NODE_VALUE_DESCRIPTION).First(a => a.Attribute(XML_ATTR_NAME).Value == variableElement.Attribute(XML_ATTR_MAP_VALUE).Value);
                        codeMapVar.Description = GetValueDescription(valueMapElements, Convert.ToUInt32(varObj));

                        if (variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY) != null && Convert.ToBoolean(variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY).Value))
                            codeMapVar.ShowInDetailsOnly = true;
                        else
                            codeMapVar.ShowInDetailsOnly = false;
                    }

                    // This branch also runs after a mapped description was built, so stringFormat
                    // is applied to that description here. Without a map, the raw value
                    // is formatted, for example "{0} A" with 12 gives "12 A".
                    if (variableElement.Attribute(XML_ATTR_STRING_FORMAT) != null && !String.IsNullOrEmpty(variableElement.Attribute(XML_ATTR_STRING_FORMAT).Value))
                    {
                        string strFormat = variableElement.Attribute(XML_ATTR_STRING_FORMAT).Value;
                        if (!hasCodeMap)
                        {
                            codeMapVar = new CodeMapVariable();
                            codeMapVar.VariableCode = varObj;
                            codeMapVar.Description = String.Format(strFormat, varObj);
                        }
                        else
                        {
                            codeMapVar.Description = String.Format(strFormat, codeMapVar.Description);
                        }

                        if (variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY) != null && Convert.ToBoolean(variableElement.Attribute(XML_ATTR_SHOW_IN_DETAILS_ONLY).Value))
                            codeMapVar.ShowInDetailsOnly = true;
                        else
                            codeMapVar.ShowInDetailsOnly = false;
                        // Add throws ArgumentException if two Variable elements in the list share
                        // a Name.
                        variableList.Add(varName, codeMapVar);
                    }
                    else
                    {
                        // Variables that are neither mapped nor formatted store the bare value, so
                        // one record can hold both CodeMapVariable and raw values.
                        if (hasCodeMap)
                            variableList.Add(varName, codeMapVar);
                        else
                            variableList.Add(varName, varObj);
                    }
                }

                theRecordList.Add(variableList);
            }
        }

        /// <summary>
        /// Writes the local clock into Variables as bytes under the CurrentTime_ keys, so a later
        /// GetWriteMessages call can send them through FromVariable. Each field reads DateTime.Now
        /// separately.
        /// </summary>
        public void UpdateCurrentTimeVariables()
        {
            // The year is stored in one byte as an offset from 2000, so 2024 gives 24; years
            // before 2000 store 10 instead.
            byte year = 0;
            if (DateTime.Now.Year < 2000)
            {
                year = 10;
            }
            else
            {
                year = (byte)(DateTime.Now.Year - 2000);
            }

            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_YEAR)) Variables.Add(VARIABLES_TIME_CURRENT_YEAR, year); else Variables[VARIABLES_TIME_CURRENT_YEAR] = year;
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_MONTH)) Variables.Add(VARIABLES_TIME_CURRENT_MONTH, (byte)DateTime.Now.Month); else Variables[VARIABLES_TIME_CURRENT_MONTH] = (byte)DateTime.Now.Month;
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_DAY)) Variables.Add(VARIABLES_TIME_CURRENT_DAY, (byte)DateTime.Now.Day); else Variables[VARIABLES_TIME_CURRENT_DAY] = (byte)DateTime.Now.Day;
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_HOUR)) Variables.Add(VARIABLES_TIME_CURRENT_HOUR, (byte)DateTime.Now.Hour); else Variables[VARIABLES_TIME_CURRENT_HOUR] = (byte)DateTime.Now.Hour;
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_MINUTE)) Variables.Add(VARIABLES_TIME_CURRENT_MINUTE, (byte)DateTime.Now.Minute); else Variables[VARIABLES_TIME_CURRENT_MINUTE] = (byte)DateTime.Now.Minute;

            byte highByte = 0;
            byte lowByte = 0;

            // Seconds and milliseconds are packed into one count from 0 to 59999 before SplitInt
            // fills the high and low byte; for example 12.345 s gives 12345.
            ByteDataHelper.SplitInt((uint)DateTime.Now.Second * 1000 + (uint)DateTime.Now.Millisecond, ref highByte, ref lowByte);
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_SECONDS_HIGHBYTE)) Variables.Add(VARIABLES_TIME_CURRENT_SECONDS_HIGHBYTE, highByte); else Variables[VARIABLES_TIME_CURRENT_SECONDS_HIGHBYTE] = highByte;
            if (!Variables.ContainsKey(VARIABLES_TIME_CURRENT_SECONDS_LOWBYTE)) Variables.Add(VARIABLES_TIME_CURRENT_SECONDS_LOWBYTE, lowByte); else Variables[VARIABLES_TIME_CURRENT_SECONDS_LOWBYTE] = lowByte;
        }

        /// <summary>
        /// Turns a numeric value into text from a ValueDescription element: the ValueMap child
        /// whose value attribute equals it, or, with IsBit true, the entries for set bits. Returns
        /// an empty string when the element is null or nothing matches.
        /// </summary>
        private string GetValueDescription(XElement valueMapElement, uint value)
        {
            if (valueMapElement == null)
                return string.Empty;

            string description = String.Empty;

            // When IsBit is true the Any check is skipped. Otherwise entry values are parsed with
            // Int32Converter, which also accepts hexadecimal with a 0x prefix, and an entry that
            // cannot be parsed, reached before a match, throws.
            if ((valueMapElement.Attribute(XML_ATTR_IS_BIT) != null && Convert.ToBoolean(valueMapElement.Attribute(XML_ATTR_IS_BIT).Value)) ||
                valueMapElement.Elements(XML_NODE_VALUE_MAP).Any(a => Convert.ToInt32(new Int32Converter().ConvertFromString(a.Attribute(XML_ATTR_VALUE).Value)) == value))
            {
                // Bit mode runs whatever the whole value is. Entry
                // values "1" to "4" stand for bits 0 to 3. Example: value 5 lists the entries "1"
                // and "3", each followed by a space. Other entry values never match in this mode.
                if(valueMapElement.Attribute(XML_ATTR_IS_BIT) != null && Convert.ToBoolean(valueMapElement.Attribute(XML_ATTR_IS_BIT).Value))
                {
                    foreach (XElement valueElement in valueMapElement.Elements(XML_NODE_VALUE_MAP))
                    {
                        if (valueElement.Attribute(XML_ATTR_VALUE).Value == "1" && Convert.ToBoolean(value & 1))
                        {
                            description = description + valueElement.Value + " ";
                        }

                        else if (valueElement.Attribute(XML_ATTR_VALUE).Value == "2" && Convert.ToBoolean(value & 2))
                        {
                            description = description + valueElement.Value + " ";
                        }
                        else if (valueElement.Attribute(XML_ATTR_VALUE).Value == "3" && Convert.ToBoolean(value & 4))
                        {
                            description = description + valueElement.Value + " ";
                        }
                        else if (valueElement.Attribute(XML_ATTR_VALUE).Value == "4" && Convert.ToBoolean(value & 8))
                        {
                            description = description + valueElement.Value + " ";
                        }
                    }
                }
                else
                {
                    // With several entries of equal value the first in document order wins, and
                    // its element text is the description.
                    description = valueMapElement.Elements(XML_NODE_VALUE_MAP).First(a => Convert.ToInt32(new Int32Converter().ConvertFromString(a.Attribute(XML_ATTR_VALUE).Value)) == value).Value;
                }
            }

            return description;
        }

        /// <summary>
        /// Returns the full text of the Code child with this Name; XElement.Value joins the text of
        /// all descendants, so a Code with a Description child yields that text. Empty when the map
        /// is null or no Name matches.
        /// </summary>
        private string GetCodeDescription(XElement codeMapElement, string code)
        {
            if (codeMapElement == null)
                return string.Empty;

            string description = String.Empty;

            if (codeMapElement.Elements("Code").Any(a => a.Attribute(XML_ATTR_NAME).Value == code))
            {
                description = codeMapElement.Elements("Code").First(a => a.Attribute(XML_ATTR_NAME).Value == code).Value;
            }

            return description;
        }

        /// <summary>
        /// Returns the text of code in the code map (MapCode) of the record type's variable varName, for the model.
        /// </summary>
        public string GetRecordCodeDescription(string modelCode, string recordType, string varName, string code)
        {
            // Unlike ParseData, an unknown modelCode throws InvalidOperationException here; the
            // variable must exist under recordType and carry a MapCode attribute, or this throws.
            string configName = mXDocumentRecordConfig.Root.Descendants(XML_NODE_MODEL).First(a => a.Attribute("Code").Value == modelCode).Attribute(XML_ATTR_CONFIGURATION).Value;
            string mapCodeName = mXDocumentModBus.Root.Descendants(XML_ATTR_CONFIGURATION).First(a => a.Attribute(XML_ATTR_NAME).Value == configName)
                .Element(recordType).Elements(XML_NODE_VARIABLE).First(a => a.Attribute(XML_ATTR_NAME).Value == varName).Attribute(XML_ATTR_MAP_CODE).Value;
            // FirstOrDefault passes null for a missing CodeDescription, which GetCodeDescription
            // turns into an empty string.
            return GetCodeDescription(mXDocumentRecordConfig.Root.Descendants(XML_ATTR_CONFIGURATION).First(a => a.Attribute(XML_ATTR_NAME).Value == configName)
                .Descendants(XML_NODE_CODE_DESCRIPTION).FirstOrDefault(a => a.Attribute(XML_ATTR_NAME).Value == mapCodeName), code);
        }

        /// <summary>
        /// Builds one WriteAndParseMessage per DataToSend element under writeMsgType in the model's
        /// Configuration, in document order, with bytes filled from Variables or from literal
        /// values.
        /// </summary>
        public List<WriteAndParseMessage> GetWriteMessages(string modelCode, string writeMsgType)
        {
            string configName = String.Empty;
            // A model code with no match, or a missing Root, throws at once with the code in the
            // message.
            if (mXDocumentModBus.Root != null && mXDocumentModBus.Root.Descendants(XML_NODE_MODEL).Any(a => a.Attribute("Code").Value == modelCode))
                configName = mXDocumentModBus.Root.Descendants(XML_NODE_MODEL).First(a => a.Attribute("Code").Value == modelCode).Attribute(XML_ATTR_CONFIGURATION).Value;
            else
            {
                if (modelCode == null)
                    throw new Exception("Xml Configuration not found for ModelCode [NULL]");

                throw new Exception(String.Format("Xml Configuration not found for ModelCode [{0}]", modelCode));
            }

            List<WriteAndParseMessage> theList = new List<WriteAndParseMessage>();

            IEnumerable<XElement> dataToSendElements = mXDocumentModBus.Root.Descendants(XML_ATTR_CONFIGURATION).
                                                                   First(a => a.Attribute(XML_ATTR_NAME).Value == configName).
                                                                   Element(writeMsgType).Elements(XML_NODE_DATA_TO_SEND);

            foreach (XElement dataToSendElement in dataToSendElements)
            {
                // New arrays are zero-filled, so any position no child element names is sent as 0.
                byte[] writeBytes = new byte[Convert.ToInt32(dataToSendElement.Attribute(XML_ATTR_LENGTH_IN_BYTES).Value)];
                // ParseType and TotalRecord are optional and only carried into the message, as an
                // empty string and null when absent.
                string parseType = dataToSendElement.Attribute(XML_ATTR_PARSE_TYPE) == null ?  string.Empty :  dataToSendElement.Attribute(XML_ATTR_PARSE_TYPE).Value;

                int? totalRecord = null;
                if (dataToSendElement.Attributes("TotalRecord").Count() > 0)
                    totalRecord = Convert.ToInt32(dataToSendElement.Attribute("TotalRecord").Value);

                // Every child element counts, whatever its name, and each must carry StartIndex,
                // Type, FromVariable and FromValue, even if empty.
                foreach (XElement byteElement in dataToSendElement.Elements())
                {
                    int startIndex = Convert.ToInt32(byteElement.Attribute(XML_ATTR_START_INDEX).Value);
                    // Enum.Parse is case-sensitive here and also accepts the numbers 0 and 1.
                    DataSendOutTypes sendOutType = (DataSendOutTypes)Enum.Parse(typeof(DataSendOutTypes), byteElement.Attribute(XML_ATTR_VARIABLE_TYPE).Value);
                    string fromVariable = byteElement.Attribute(XML_ATTR_FROM_VARIABLE).Value;
                    string fromValue = byteElement.Attribute(XML_ATTR_FROM_VALUE).Value;

                    if (sendOutType == DataSendOutTypes.Single)
                    {
                        // FromVariable wins when set; its entry must exist in Variables and
                        // convert to a value from 0 to 255, or Convert.ToByte throws.
                        if (!String.IsNullOrEmpty(fromVariable))
                            writeBytes[startIndex] = Convert.ToByte(Variables[fromVariable]);
                        else
                        {
                            // A literal is parsed with Int32Converter and cut to its low byte; for
                            // example "0x1FF" gives 511 and then 0xFF.
                            int byteValue = (int)new Int32Converter().ConvertFromString(fromValue);
                            writeBytes[startIndex] = (byte)byteValue;
                        }
                    }
                    else
                    {
                        // Double always reads FromVariable and ignores FromValue, and StartIndex +
                        // 1 must fit in the array. Example: StartIndex 4 puts the high byte at 4
                        // and the low byte at 5.
                        byte highByte = 0;
                        byte lowByte = 0;
                        ByteDataHelper.SplitInt(Convert.ToUInt32(Variables[fromVariable]), ref highByte, ref lowByte);

                        writeBytes[startIndex] = highByte;
                        writeBytes[startIndex + 1] = lowByte;
                    }
                }

                theList.Add(new WriteAndParseMessage { BytesData = writeBytes, MessageParseType = parseType, TotalRecord = totalRecord });
            }
            return theList;
        }
    }
}
