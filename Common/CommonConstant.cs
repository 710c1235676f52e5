/*
 * Holds the program's shared fixed values as public members of one static class. These cover
 * device model codes, status and progress messages, and dotted configuration resource names. They
 * also cover numeric and date format strings, alert codes, menu identifiers, XML element templates
 * and application setting key names. The largest part is a set of SQL templates in MySQL and SQL
 * Server forms that create per-device tables, add timestamp indexes, copy rows between tables and
 * read alert settings. The templates carry composite-format placeholders, where {0} is a table
 * name or device value and {1} is a source table. Nothing here keeps state between calls except
 * the few static fields, which any code can reassign.
 */
namespace FenneLix.Common
{
    /// <summary>
    /// Being static, the class cannot be instantiated and is used only through its members. Each
    /// const value is copied into every assembly that reads it when that assembly compiles. After
    /// changing a const here, every dependent project must be rebuilt, or it keeps the old text.
    /// </summary>
    public static class CommonConstant
    {
        #region String Constant

        //Device Modal Code
        public const string X10 = "X10";
        /// <summary>
        /// Each model code is its own literal text, so comparisons against these values are exact
        /// string matches. X10 through X60 each pair with a Relay-folder configuration name further
        /// down, while X80 pairs with a Pfr-folder name.
        /// </summary>
        public const string X20 = "X20";
        public const string X30 = "X30";
        public const string X60 = "X60";
        public const string X80 = "X80";
        //Message
        public const string WRONG_TARGET_RELAY = "Error! Wrong target relay!";
        public const string WRONG_TARGET_PFR = "Error! Wrong target PFR!";
        /// <summary>
        /// Messages ending in ": " serve as prefixes that need a detail appended, such as a meter
        /// name giving "Reading from Meter: M1". Messages ending in "..." report progress and those
        /// ending in "!" report a failure.
        /// </summary>
        public const string READING_FROM_METER = "Reading from Meter: ";
        /// <summary>
        /// Three literal periods, for appending to a progress text when the ready-made messages do
        /// not fit.
        /// </summary>
        public const string THREE_DOT = "...";
        public const string CALIBRATE_FAIL = "Calibrate Fail!";
        public const string READ_ERROR = "Read Error!";
        public const string CONNECNTION_TO_GATEWAY_ERROR = "Connection to communication converter error!";
        public const string READ_ALARM_ERROR = "Read Alarm Record Error!";
        public const string READ_OK = "Read OK...";
        public const string READ_FROM_RELAY = "Reading from Relay...";
        public const string READ_PARSE_MODELCODE_ERROR = "Reading model code Error!";
        public const string READ_PARSE_CONFIG_ERROR = "Reading Configuration Error!";
        public const string READ_PARSE_ALARM_ERROR = "Reading Alarm setting Error!";
        public const string READ_PARSE_CPU_ERROR = "Reading CLPU Error!";
        public const string READ_PARSE_CONFIG_G1_ERROR = "Reading Configuration G1 Error!";
        public const string READ_PARSE_CONFIG_G2_ERROR = "Reading Configuration G2 Error!";
        public const string READ_PARSE_INPUT_ERROR = "Reading Input Error!";
        public const string READ_PARSE_OUTPUT_ERROR = "Reading Output Error!";
        public const string READ_STATUS_ERROR = "Reading Status Error!";
        public const string WRITE_ERROR = "Write Error!";
        public const string WRITE_OK = "Write OK...";
        public const string WRITE_CONFIG_TO_RELAY = "Writing Configuration to Relay...";
        public const string WRITE_PROTECT_1_TO_RELAY = "Writing Protection 1 to Relay...";
        public const string WRITE_PROTECT_2_TO_RELAY = "Writing Protection 2 to Relay...";
        public const string WRITE_INPUT_TO_RELAY = "Writing Input to Relay...";
        public const string WRITE_OUTPUT_TO_RELAY = "Writing Output to Relay...";
        /// <summary>
        /// The doubled ampersand shows as a single "&amp;" in controls that treat "&amp;" as a
        /// mnemonic prefix. In plain text output both characters appear, giving "Maximum &amp;&amp;
        /// Average".
        /// </summary>
        public const string RESET_MAX_AVG = "Resetting Maximum && Average...";
        public const string RESET_OK = "Reset OK";
        public const string RESET_ERROR = "Reset Error!";
        public const string RESET_THERMAL = "Resetting Thermal...";
        public const string DELETE_ALL_RECORDS = "Deleting All Records...";
        public const string DELETE_SELECTED_RECORD_FAILED = "Delete selected record failed!";
        public const string RECORDS_DELETED = "Records Deleted...";
        public const string DELETE_ALL_RECORDS_FAILED = "Delete All Records Failed!";
        public const string DELETE_RECORD = "Deleting Record...";
        public const string RECORD_DELETED = "Record Deleted...";
        public const string DELETE_RECORD_FAILED = "Delete Record Failed!";
        public const string SYN_DATETIME_COMMAND = "Synchronize date && time command sent...";
        public const string WRITE_CONFIG_ERROR = "Write Configuration Error!";
        public const string WRITE_PROTECT_1_ERROR = "Write Protection 1 Error!";
        public const string WRITE_PROTECT_2_ERROR = "Write Protection 2 Error!";
        public const string WRITE_INPUT_ERROR = "Write Input Error!";
        public const string WRITE_OUTPUT_ERROR = "Write Output Error!";
        public const string WRITE_RELAY_SETTING = "Writing Setting to Relay...";
        /// <summary>
        /// Carries a trailing ": " so a reason can follow. Writing "timeout" after it gives
        /// "Writing Setting Error: timeout", unlike the complete WRITE_ERROR text.
        /// </summary>
        public const string WRITE_RELAY_SETTING_ERROR = "Writing Setting Error: ";
        public const string WRITE_RELAY_SETTING_OK = "Writing Setting OK...";
        public const string WRITE_ALARM_SIGNAL_RELAY = "Writing Alarm Signal to Relay...";
        public const string WRITE_COMMISSIONING_RELAY = "Writing Commissioning to Relay...";
        public const string WRITE_PFR_TIMER_COUNTER_ERROR = "Delete Step Timer and Counter Error!";
        public const string WRITE_SETTING_DEVICE_ERROR = "Write setting to device error!";
        public const string REMOTE_TRIP_OK = "Remote Trip Command OK...";
        public const string REMOTE_TRIP_ERROR = "Remote Trip Command Error!";
        public const string TRIP_RELAY_SENSOR_TEMPERATURE_OK = "Trip Sensor Temperature OK...";
        public const string TRIP_RELAY_SENSOR_TEMPERATURE_ERROR = "Trip Sensor Temperature Error!";
        public const string READ_FAULT_RECORD = "Reading Fualt Records from Relay...";
        public const string READ_EVENT_RECORD = "Reading Event Records from Relay...";
        public const string READ_DIST_RECORD = "Reading Disturbance Records from Relay...";

        //Xml file path configs
        public const string X10_CONFIG_XML = "FenneLix.Relay.X10.ModBusConfiguration.xml";
        /// <summary>
        /// The configuration names follow a dotted namespace, folder and file pattern ending in
        /// ModBusConfiguration.xml. The model code sits in the second-to-last segment, so X20 maps
        /// to the Relay.X20 entry.
        /// </summary>
        public const string X20_CONFIG_XML = "FenneLix.Relay.X20.ModBusConfiguration.xml";
        public const string X30_CONFIG_XML = "FenneLix.Relay.X30.ModBusConfiguration.xml";
        public const string X60_CONFIG_XML = "FenneLix.Relay.X60.ModBusConfiguration.xml";
        /// <summary>
        /// Unlike the other X codes, X80 sits under the Pfr folder rather than Relay. Code that
        /// builds the name from a folder and model code must therefore treat X80 separately.
        /// </summary>
        public const string X80_CONFIG_XML = "FenneLix.Pfr.X80.ModBusConfiguration.xml";
        /// <summary>
        /// The three meter models and the temperature sensor below have no matching model-code
        /// constant in this class. Their configuration names are the only place these device codes
        /// appear here.
        /// </summary>
        public const string DM38_CONFIG_XML = "FenneLix.Meter.DM38.ModBusConfiguration.xml";
        public const string DPM380_CONFIG_XML = "FenneLix.Meter.DPM380.ModBusConfiguration.xml";
        public const string DPM680_CONFIG_XML = "FenneLix.Meter.DPM680.ModBusConfiguration.xml";
        public const string MU2300_CONFIG_XML = "FenneLix.Relay.MU2300.ModBusConfiguration.xml";
        public const string MK3000L_CONFIG_XML = "FenneLix.Relay.MK3000L.ModBusConfiguration.xml";
        public const string TEMPERATURE_CONFIG_XML = "FenneLix.Sensor.Temperature.ModBusConfiguration.xml";

        /// <summary>
        /// Short status words for display. These are separate from the longer progress and error
        /// messages above, and CALIBRATION_OK is the only success text in this group.
        /// </summary>
        public const string NOT_AVAILABLE = "Not Available";
        public const string ERROR = "Error";
        public const string MEMORY_ERROR = "Memory Error";
        public const string CALIBRATION_ERROR = "Calibration Error";
        public const string CALIBRATION_OK = "Calibrate Successfully!";
        public const string CLOCK_ERROR = "Clock Error";
        public const string ADC_ERROR = "ADC Error";
        public const string CLOCK_LOST = "Clock Loss";
        /// <summary>
        /// TRIP and NORMAL are upper case while ON and OFF are title case. Any exact comparison
        /// against stored or displayed text must keep these casings.
        /// </summary>
        public const string TRIP = "TRIP";
        public const string NORMAL = "NORMAL";
        public const string ON = "On";
        public const string OFF = "Off";

        public const string SAVE_SETTING_FILE = "Save Setting File";
        public const string LOAD_SETTING_FILE = "Load Setting File";
        /// <summary>
        /// Uses the file-dialog filter form of description and pattern pairs separated by "|". That
        /// gives two choices here, "xml Files" matching *.xml and "All files" matching *.*, with
        /// the first listed as the first choice.
        /// </summary>
        public const string XML_FILE_FILTER = "xml Files (*.xml)|*.xml|All files (*.*)|*.*";

        /// <summary>
        /// Composite format with one argument placed inside square brackets. For example,
        /// formatting with "relay1.xml" gives "Setting is loaded successfully from [relay1.xml]."
        /// Any literal brace added to this text must be doubled.
        /// </summary>
        public const string SETTING_LOAD_SUCCESS = "Setting is loaded successfully from [{0}].";

        //Format Number
        public const string ONE_DECIMAL_HASH = "#0.0";
        /// <summary>
        /// Custom numeric formats where "#0" forces at least one integer digit and the zeros after
        /// the point fix the number of decimals. For example, 12.345 becomes "12.3" under
        /// ONE_DECIMAL_HASH and "12.35" under TWO_DECIMAL_HASH, and 0.5 becomes "0.5" and "0.50".
        /// </summary>
        public const string TWO_DECIMAL_HASH = "#0.00";
        /// <summary>
        /// Always shows three decimals and at least one integer digit. For example, 2.5 becomes
        /// "2.500" and 0.1234 becomes "0.123".
        /// </summary>
        public const string THREE_DECIMAL = "0.000";
        /// <summary>
        /// The "d" standard numeric format works only on integral types, so 42 becomes "42".
        /// Applying it to a double or decimal raises a FormatException, so convert to an integer
        /// first.
        /// </summary>
        public const string INTEGER_FORMAT = "d";

        /// <summary>
        /// The leading space separates the unit prefix from the number, so appending it to "12.5"
        /// gives "12.5 k".
        /// </summary>
        public const string K_STRING = " k";
        /// <summary>
        /// In .NET custom date formats "/" stands for the current culture's date separator. The
        /// output can therefore show another character, such as "05.03.2024" under a culture that
        /// uses dots, unless an invariant culture is passed.
        /// </summary>
        public const string DD_MM_YYYY = "dd/MM/yyyy";
        public const string MM_DD_YYYY = "MM/dd/yyyy";
        /// <summary>
        /// Gives a 12-hour clock with the culture's AM/PM designator. For example, 14:05:09 becomes
        /// "02:05:09 PM" under an English culture, and the designator can be empty in cultures that
        /// define none.
        /// </summary>
        public const string HH_MM_SS_TT = "hh:mm:ss tt";
        /// <summary>
        /// Gives a 24-hour clock with no designator, so 14:05:09 stays "14:05:09". Its ":" is also
        /// culture's time separator rather than a fixed character.
        /// </summary>
        public const string HH_MM_SS = "HH:mm:ss";

        //Alert Code
        public const string ALERT_CODE_COM_ERROR = "COM001";
        /// <summary>
        /// Alert codes pair a short letter prefix with a three-digit number, COM001 for the COM
        /// error above and TCP001, DC001 and RL001 here. Each value is matched as literal text, so
        /// renumbering one changes what every reader of it sees.
        /// </summary>
        public const string ALERT_CODE_TCP_ERROR = "TCP001";
        public const string ALERT_CODE_DEVICE_COM_ERROR = "DC001";
        public const string ALERT_CODE_RELAY_TRIP = "RL001";

        //Module Menu ID
        public const string SETUP = "SETUP";
        /// <summary>
        /// Menu identifiers are upper-case keys kept separate from the display titles further down.
        /// SETUP above is the only one in this group without an underscore suffix.
        /// </summary>
        public const string SETUP_DIAGRAM_VIEW = "SETUP_DIAGRAM_VIEW";
        public const string SETUP_HIERARCHY_VIEW = "SETUP_HIERARCHY_VIEW";
        public const string SETUP_DETAIL_VIEW = "SETUP_DETAIL_VIEW";
        public const string SETUP_TREND_ANALYSIS = "SETUP_TREND_ANALYSIS";
        public const string SETUP_ALERT = "SETUP_ALERT";
        public const string SETUP_TOOL = "SETUP_TOOL";
        public const string SETUP_HELP = "SETUP_HELP";
        public const string DEVICE_LIBRARY = "DEVICE_LIBRARY";
        public const string SYSTEM_GENERAL = "SYSTEM_GENERAL";
        /// <summary>
        /// The constant name ends in DIAGRAMS while its value is "DIAGRAM_DESIGNER".
        /// DIAGRAM_DESIGNER is a different constant further down whose value is the title "Diagram
        /// Designer", so picking by name alone can swap an identifier for a title.
        /// </summary>
        public const string DIAGRAMS_DESIGNER = "DIAGRAM_DESIGNER";
        public const string SETUP_ROLE = "SETUP_ROLE";
        public const string SETUP_USER = "SETUP_USER";
        public const string DEVICES_COMM = "DEVICES_COMM";
        public const string DEVICES_SETUP = "DEVICES_SETUP";

        /// <summary>
        /// Device fault texts in sentence case, unlike the title-case MEMORY_ERROR and CLOCK_ERROR
        /// group above. DASH_LINE is a single hyphen.
        /// </summary>
        public const string EEPROM_ERROR = "Eeprom error";
        public const string THERMAL_IC_ERROR = "Thermal IC error";
        public const string DASH_LINE = "-";

        /// <summary>
        /// Display titles in title case, each matching in meaning one of the menu identifiers
        /// above, for example COMM_SETUP alongside DEVICES_COMM. They are titles only and are not
        /// interchangeable with those identifiers.
        /// </summary>
        public const string COMM_SETUP = "Communication Setup";
        public const string DEVICE_SETUP = "Device Setup";
        public const string GENERAL_SETTING = "General Setting";
        /// <summary>
        /// This is the title text "Diagram Designer", not the menu identifier. The identifier
        /// "DIAGRAM_DESIGNER" lives in the constant DIAGRAMS_DESIGNER.
        /// </summary>
        public const string DIAGRAM_DESIGNER = "Diagram Designer";
        public const string USER_SETUP = "User Setup";
        public const string ROLE_SETUP = "Role Setup";

        /// <summary>
        /// Each template is an empty XML element whose name equals the matching XML_KEYS_ value
        /// below. For example, "&lt;Config&gt;&lt;/Config&gt;" goes with "Config", so renaming one
        /// side of a pair without the other breaks the match by element name.
        /// </summary>
        public const string XML_SETTINGS_DEFAULT = "<Root></Root>";
        public const string XML_SETTINGS_CONFIG = "<Config></Config>";
        public const string XML_SETTINGS_PROTECTION1 = "<Protection1></Protection1>";
        public const string XML_SETTINGS_PROTECTION2 = "<Protection2></Protection2>";
        public const string XML_SETTINGS_INPUT = "<Input></Input>";
        public const string XML_SETTINGS_OUTPUT = "<Output></Output>";
        public const string XML_SETTINGS_MODULE = "<ModuleClass></ModuleClass>";
        /// <summary>
        /// Element names for the templates above, in the same order: Root, Config, Protection1,
        /// Protection2, Input, Output and ModuleClass. XML names are case-sensitive, so "config"
        /// would not match "Config".
        /// </summary>
        public const string XML_KEYS_DEFAULT = "Root";
        public const string XML_KEYS_CONFIG = "Config";
        public const string XML_KEYS_PROTECTION1 = "Protection1";
        public const string XML_KEYS_PROTECTION2 = "Protection2";
        public const string XML_KEYS_INPUT = "Input";
        public const string XML_KEYS_OUTPUT = "Output";
        public const string XML_KEYS_MODULE = "ModuleClass";

        /// <summary>
        /// Role identifier in upper case, matched as literal text.
        /// </summary>
        public const string ROLE_ADMIN = "ADMIN";

        /// <summary>
        /// Gateway identifier whose hyphen is part of the value, so "DIRECT_TCP" would not match
        /// it.
        /// </summary>
        public const string GATEWAY_DIRECT_TCP = "DIRECT-TCP";
        #endregion

        #region KeyStrings

        /// <summary>
        /// Default count of log files, a plain integer with no unit attached.
        /// </summary>
        public const int DEFAULT_MAX_LOGS = 5;
        /// <summary>
        /// The value 1,024,000 equals 1000 × 1024, not 1024 × 1024. It is typed long, so sums or
        /// multiples built from it do not overflow an int range.
        /// </summary>
        public const long DEFAULT_LOG_SIZE = 1024000;

        /// <summary>
        /// Being a static field rather than const, it is read at run time and can be reassigned. A
        /// new value is seen by every later reader in the process.
        /// </summary>
        public static string SHOW_DIALOG_CAPTION = "Mikrosafe";

        /// <summary>
        /// Seven ascending rates from 4800 to 230400; each step doubles the previous one except
        /// 38400 to 57600, which is a factor of 1.5. The array elements can be changed by any
        /// caller, and such changes affect every later reader.
        /// </summary>
        public static int[] BaudRates = { 4800, 9600, 19200, 38400, 57600, 115200, 230400 };

        /// <summary>
        /// Holds fifteen labels at indexes 0 through 14, with an empty entry at index 8. Removing
        /// or inserting an entry shifts every later index, so "System scroll" would no longer sit
        /// at 9.
        /// </summary>
        public static string[] Table_Description = { "PT Primary", "PT Secondary", "CT Ratio Primary", "CT Ratio Secondary", "Power Demand Interval", "Power Demand Sub Interval", "Current Demand Interval", "Current Demand Sub Interval", "", "System scroll", "Neutral Set", "Minutes", "Hours", "Days", "Max Demand Clear" };

        #endregion

        #region App Setting Key
        /// <summary>
        /// Names of application setting keys. Each value must equal the key as written in the
        /// settings source, and lookups by key are usually case-sensitive, so "dbtype" would not
        /// find "DBType".
        /// </summary>
        public const string KEY_DB_TYPE = "DBType";
        public const string KEY_MY_DATA_SERVER = "MyDBServer";
        /// <summary>
        /// KEY_CONNECTION_STRING names a section or entry, and KEY_PASSWORD_IN_CONNECTION_STRING is
        /// the literal word "password". The latter is a key name to search for inside a connection
        /// string, not a credential itself.
        /// </summary>
        public const string KEY_CONNECTION_STRING = "connectionStrings";
        public const string KEY_PASSWORD_IN_CONNECTION_STRING = "password";
        public const string KEY_IS_DATA_COLLECTOR = "IsDeviceDataCollector";
        public const string KEY_DATA_COLLECT_INTERVAL = "DataCollectInterval";
        public const string KEY_LOGTRACER_PATH = "LogTracerPath";

        /// <summary>
        /// Mail-related key names. The port and SSL-flag entries hold text that has to be parsed
        /// into a number or a boolean by whoever reads them.
        /// </summary>
        public const string KEY_SMTP_SERVER = "SMTPServer";
        public const string KEY_SMTP_PORT = "SMTPPort";
        public const string KEY_SMTP_FROM_EMAIL = "SMTPFromEmail";
        public const string KEY_SMTP_EMAIL_PASSWORD = "SMTPEmailPassword";
        public const string KEY_SMTP_SSL_ENABLED = "SMTPSSLEnabled";
        public const string KEY_ALERT_EMAIL_ENABLED = "AlertEmailEnabled";
        public const string KEY_ALERT_SMS_ENABLED = "AlertSmsEnabled";

        /// <summary>
        /// Serial-line parameters for a message device, split into port, baud rate, data bits, stop
        /// bits and parity. All five are usually needed together to open one port.
        /// </summary>
        public const string KEY_SMS_COM_PORT = "SmsDeviceComPort";
        public const string KEY_SMS_BAUDRATE = "SmsDeviceBaudRate";
        public const string KEY_SMS_DATA_BITS = "SmsDeviceDataBits";
        public const string KEY_SMS_STOPBITS = "SmsDeviceStopBits";
        public const string KEY_SMS_PARITY = "SmsDeviceParity";

        /// <summary>
        /// URL keys for two remote endpoints, with the log level key listed alongside them.
        /// </summary>
        public const string KEY_SIGNALR_URL = "SignalRUrl";
        public const string KEY_SERVER_INFO_URL = "ServerInfoUri";
        public const string KEY_LOGLEVEL = "LogLevel";
        /// <summary>
        /// Separate interval keys for meters, power factor regulators and relays. Their units are
        /// whatever the setting values hold, since none is fixed here.
        /// </summary>
        public const string KEY_METER_LOG_INTERVAL = "MeterLogInterval";
        public const string KEY_PFR_LOG_INTERVAL = "PFRLogInterval";
        public const string KEY_RELAY_LOG_INTERVAL = "RelayLogInterval";

        #endregion

        #region Table: Variables

        /// <summary>
        /// Key of a row in a table of variables, rather than an application setting.
        /// </summary>
        public const string VARIABLES_DEVICE_COMM_STATUS = "DeviceCommStatus";

        /// <summary>
        /// Name and description for a stored setting that selects the default home view. The two
        /// values are kept side by side so the description can be written with the key.
        /// </summary>
        public const string APP_SETTING_HOME_UI = "HomePageSetting";
        public const string APP_SETTING_HOME_UI_DESC = "Setting for which module is the default home page view.";

        /// <summary>
        /// Key name for the three-value display template below. The template's own constant spells
        /// DIAGRAN, so a search for DIAGRAM does not find it.
        /// </summary>
        public const string APP_SETTING_DIAGRAM_DEVICE_THREE_VALUES_LIB = "ThreeValuesLib";
        /// <summary>
        /// XML template with one Model element whose code attribute is empty, a hidden Image and
        /// three visible Value elements. Each Value has empty title, valueMember and toString
        /// attributes and divided="0". The quotes are escaped with backslashes because this is a
        /// regular, not verbatim, string literal.
        /// </summary>
        public const string APP_SETTING_DIAGRAN_DEVICE_THREE_VALUES_LIB_VALUE = "<Model code=\"\"><Image visible=\"false\" /><Value1 visible=\"true\" title=\"\" valueMember=\"\" divided=\"0\" toString=\"\" /><Value2 visible=\"true\" title=\"\" valueMember=\"\" divided=\"0\" toString=\"\" /><Value3 visible=\"true\" title=\"\" valueMember=\"\" divided=\"0\" toString=\"\" /></Model>";
        /// <summary>
        /// Composite format placing one argument in square brackets. For example, formatting with
        /// "X20" gives "Display setting with 3 values - [X20]".
        /// </summary>
        public const string APP_SETTING_DIAGRAM_DEVICE_THREE_VALUES_DESC = "Display setting with 3 values - [{0}]";
        #endregion End Table: Variables

        #region Sql

        #region MySql

        /// <summary>
        /// MySQL table for meter readings, with {0} as the table name inserted as written. Id is
        /// AUTO_INCREMENT and the primary key, also covered by a unique key named Id, and
        /// searchIndexIdTime indexes Timestamp. The column sizes set the range of each value; for
        /// example, Frequency decimal(5,2) holds up to 999.99 and energy decimal(19,3) holds up to
        /// 16 integer digits. LastRealEnergy and LastReactivelEnergy default to 0, so inserts may
        /// leave them out.
        /// </summary>
        public const string RC_METER_TABLE_SETUP_MYSQL =
                @"CREATE TABLE {0} 
                (
                Id int(11) NOT NULL AUTO_INCREMENT,
                Frequency decimal(5,2) DEFAULT NULL, 
                ApparentPowerL1 decimal(12,0) DEFAULT NULL,
                ApparentPowerL2 decimal(12,0) DEFAULT NULL,
                ApparentPowerL3 decimal(12,0) DEFAULT NULL,
                ReactivePower1 decimal(12,0) DEFAULT NULL,
                ReactivePower2 decimal(12,0) DEFAULT NULL,
                ReactivePower3 decimal(12,0) DEFAULT NULL,
                RealPowerL1 decimal(12,0) DEFAULT NULL,
                RealPowerL2 decimal(12,0) DEFAULT NULL,
                RealPowerL3 decimal(12,0) DEFAULT NULL,
                RealEnergyPos decimal(19,3) DEFAULT NULL,
                RealEnergyNeg decimal(19,3) DEFAULT NULL,
                ReactiveEnergyPos decimal(19,3) DEFAULT NULL,
                ReactiveEnergyNeg decimal(19,3) DEFAULT NULL,
                ApparentEnergy decimal(19,3) DEFAULT NULL,
                LastRealEnergy decimal(19,3) NOT NULL DEFAULT 0,
                LastReactivelEnergy decimal(19,3) NOT NULL DEFAULT 0,
                CurrentL1 decimal(15,3) DEFAULT NULL,
                CurrentL2 decimal(15,3) DEFAULT NULL,
                CurrentL3 decimal(15,3) DEFAULT NULL,
                CurrentLn decimal(15,3) DEFAULT NULL,
                CurrentTHDL1 decimal(6,1) DEFAULT NULL,
                CurrentTHDL2 decimal(6,1) DEFAULT NULL,
                CurrentTHDL3 decimal(6,1) DEFAULT NULL,
                PosSeqCurr decimal (15,3) DEFAULT NULL,
                NegSeqCurr decimal(15,3) DEFAULT NULL,
                ZeroSeqCurr decimal(15,3) DEFAULT NULL,
                PosSeqVolt decimal(15,1) DEFAULT NULL,
                NegSeqVolt decimal(15,1) DEFAULT NULL,
                ZeroSeqVolt decimal(15,1) DEFAULT NULL,
                VoltageV12 decimal(15,1) DEFAULT NULL,
                VoltageV23 decimal(15,1) DEFAULT NULL,
                VoltageV31 decimal(15,1) DEFAULT NULL,
                VoltageV1 decimal(15,1) DEFAULT NULL,
                VoltageV2 decimal(15,1) DEFAULT NULL,
                VoltageV3 decimal(15,1) DEFAULT NULL,
                VoltageTHDL1 decimal(6,1) DEFAULT NULL,
                VoltageTHDL2 decimal(6,1) DEFAULT NULL,
                VoltageTHDL3 decimal(6,1) DEFAULT NULL,
                TotalRealPower decimal(15,0) DEFAULT NULL,
                TotalApparentPower decimal(15,0) DEFAULT NULL,
                TotalReactivePower decimal(15,0) DEFAULT NULL,
                TotalPowerFactor decimal(10,3) DEFAULT NULL,
                TotalReactiveEnergy decimal(19,3) DEFAULT NULL,
                TotalRealEnergy decimal(19,3) DEFAULT NULL,
                CurrDemandA decimal(15,3) DEFAULT NULL,
                CurrDemandB decimal(15,3) DEFAULT NULL,
                CurrDemandC decimal(15,3) DEFAULT NULL,
                ReactivePowDemand decimal(15,0) DEFAULT NULL,
                RealPowDemand decimal (15,0) DEFAULT NULL,
                ApparentPowDemand decimal(15,0) DEFAULT NULL,
		        MaxRealPowerDemand decimal (15,0) DEFAULT NULL,
                PosSeqPhaseVolt decimal(15,1) DEFAULT NULL,
                NegSeqPhaseVolt decimal(15,1) DEFAULT NULL,
                ZeroSeqPhaseVolt decimal(15,1) DEFAULT NULL,
                RealEnergyAImport decimal(19,3) DEFAULT NULL,
                RealEnergyBImport decimal(19,3) DEFAULT NULL,
                RealEnergyCImport decimal(19,3) DEFAULT NULL,
                RealEnergyAExport decimal(19,3) DEFAULT NULL,
                RealEnergyBExport decimal(19,3) DEFAULT NULL,
                RealEnergyCExport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyAImport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyBImport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyCImport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyAExport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyBExport decimal(19,3) DEFAULT NULL,
                ReactiveEnergyCExport decimal(19,3) DEFAULT NULL,
                ApparentEnergyA decimal(19,3) DEFAULT NULL,
                ApparentEnergyB decimal(19,3) DEFAULT NULL,
                ApparentEnergyC decimal(19,3) DEFAULT NULL,
		        Timestamp datetime NOT NULL,
		        PRIMARY KEY(Id),
  		        UNIQUE KEY Id (Id),
		        KEY searchIndexIdTime (Timestamp)) 
		        ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        /// <summary>
        /// MySQL relay table with five NOT NULL current columns of decimal(10,2), each holding up
        /// to 99,999,999.99. The column is declared TimeStamp while the key names Timestamp, which
        /// works because MySQL column names are case-insensitive.
        /// </summary>
        public const string RC_RELAY_TABLE_SETUP_MYSQL =
               @"CREATE TABLE {0} 
                (
                Id int(11) NOT NULL AUTO_INCREMENT,
                TimeStamp datetime NOT NULL,
                IL1 decimal(10,2) NOT NULL,
                IL2 decimal(10,2) NOT NULL,
                IL3 decimal(10,2) NOT NULL,
                IL0 decimal(10,2) NOT NULL,
                LeakageCurr decimal(10,2) NOT NULL,
                PRIMARY KEY(Id),
  		        UNIQUE KEY Id (Id),
		        KEY searchIndexIdTime (Timestamp)) 
		        ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        /// <summary>
        /// MySQL sensor table with one Temperature column of decimal(5,2), holding values from
        /// -999.99 to 999.99. Like the relay form, its key refers to Timestamp while the column is
        /// declared TimeStamp.
        /// </summary>
        public const string RC_SENSOR_TABLE_SETUP_MYSQL =
               @"CREATE TABLE {0} 
                (
                Id int(11) NOT NULL AUTO_INCREMENT,
                TimeStamp datetime NOT NULL,
                Temperature decimal(5,2) NOT NULL,
                PRIMARY KEY(Id),
  		        UNIQUE KEY Id (Id),
		        KEY searchIndexIdTime (Timestamp)) 
		        ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        #endregion

        #region Sql Server

        /// <summary>
        /// SQL Server counterpart of the MySQL meter table, with the same columns and an
        /// IDENTITY(1,1) Id that starts at 1 and rises by 1. {0} appears twice, as the table name
        /// and inside the constraint name, so formatting with "M5" creates table M5 with constraint
        /// PK_M5. No Timestamp index is built here; the index templates below add one.
        /// </summary>
        public const string RC_METER_TABLE_SETUP_SQL =
                            @"CREATE TABLE {0} (Id int IDENTITY(1,1) NOT NULL, Frequency decimal (5,2) DEFAULT NULL, ApparentPowerL1 decimal (12,0) DEFAULT NULL, ApparentPowerL2 decimal (12,0) DEFAULT NULL, ApparentPowerL3 decimal (12,0) DEFAULT NULL, ReactivePower1 decimal (12,0) DEFAULT NULL, ReactivePower2 decimal (12,0) DEFAULT NULL, ReactivePower3 decimal (12,0) DEFAULT NULL, RealPowerL1 decimal (12,0) DEFAULT NULL, RealPowerL2 decimal (12,0) DEFAULT NULL, RealPowerL3 decimal (12,0) DEFAULT NULL, RealEnergyPos decimal (19,3) DEFAULT NULL, RealEnergyNeg decimal (19,3) DEFAULT NULL, ReactiveEnergyPos decimal (19,3) DEFAULT NULL, ReactiveEnergyNeg decimal (19,3) DEFAULT NULL, ApparentEnergy decimal (19,3) DEFAULT NULL, LastRealEnergy decimal (19,3) NOT NULL DEFAULT 0,LastReactivelEnergy decimal (19,3) NOT NULL DEFAULT 0,CurrentL1 decimal (15,3) DEFAULT NULL, CurrentL2 decimal (15,3) DEFAULT NULL, CurrentL3 decimal (15,3) DEFAULT NULL, CurrentLn decimal (15,3) DEFAULT NULL, CurrentTHDL1 decimal (6,1) DEFAULT NULL, CurrentTHDL2 decimal (6,1) DEFAULT NULL, CurrentTHDL3 decimal (6,1) DEFAULT NULL, PosSeqCurr decimal (15,3) DEFAULT NULL, NegSeqCurr decimal (15,3) DEFAULT NULL, ZeroSeqCurr decimal (15,3) DEFAULT NULL, PosSeqVolt decimal (15,1) DEFAULT NULL, NegSeqVolt decimal (15,1) DEFAULT NULL, ZeroSeqVolt decimal (15,1) DEFAULT NULL, VoltageV12 decimal (15,1) DEFAULT NULL, VoltageV23 decimal (15,1) DEFAULT NULL, VoltageV31 decimal (15,1) DEFAULT NULL, VoltageV1 decimal (15,1) DEFAULT NULL, VoltageV2 decimal (15,1) DEFAULT NULL, VoltageV3 decimal (15,1) DEFAULT NULL, VoltageTHDL1 decimal (6,1) DEFAULT NULL, VoltageTHDL2 decimal (6,1) DEFAULT NULL, VoltageTHDL3 decimal (6,1) DEFAULT NULL, TotalRealPower decimal (15,0) DEFAULT NULL, TotalApparentPower decimal (15,0) DEFAULT NULL, TotalReactivePower decimal (15,0) DEFAULT NULL, TotalPowerFactor decimal (10,3) DEFAULT NULL, TotalReactiveEnergy decimal (19,3) DEFAULT NULL, TotalRealEnergy decimal (19,3) DEFAULT NULL, CurrDemandA decimal (15,3) DEFAULT NULL, CurrDemandB decimal (15,3) DEFAULT NULL, CurrDemandC decimal (15,3) DEFAULT NULL, ReactivePowDemand decimal (15,0) DEFAULT NULL, RealPowDemand decimal (15,0) DEFAULT NULL, ApparentPowDemand decimal (15,0) DEFAULT NULL, MaxRealPowerDemand decimal (15,0) DEFAULT NULL, PosSeqPhaseVolt decimal (15,1) DEFAULT NULL, NegSeqPhaseVolt decimal (15,1) DEFAULT NULL, ZeroSeqPhaseVolt decimal (15,1) DEFAULT NULL, RealEnergyAImport decimal (19,3) DEFAULT NULL, RealEnergyBImport decimal (19,3) DEFAULT NULL, RealEnergyCImport decimal (19,3) DEFAULT NULL, RealEnergyAExport decimal (19,3) DEFAULT NULL, RealEnergyBExport decimal (19,3) DEFAULT NULL, RealEnergyCExport decimal (19,3) DEFAULT NULL, ReactiveEnergyAImport decimal (19,3) DEFAULT NULL, ReactiveEnergyBImport decimal (19,3) DEFAULT NULL, ReactiveEnergyCImport decimal (19,3) DEFAULT NULL, ReactiveEnergyAExport decimal (19,3) DEFAULT NULL, ReactiveEnergyBExport decimal (19,3) DEFAULT NULL, ReactiveEnergyCExport decimal (19,3) DEFAULT NULL, ApparentEnergyA decimal (19,3) DEFAULT NULL, ApparentEnergyB decimal (19,3) DEFAULT NULL, ApparentEnergyC decimal (19,3) DEFAULT NULL, Timestamp datetime NOT NULL, CONSTRAINT[PK_{0}] PRIMARY KEY CLUSTERED([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";

        /// <summary>
        /// SQL Server relay table, with {0} used for both the table name and the primary-key
        /// constraint name. Unlike the MySQL form, it declares no index on TimeStamp.
        /// </summary>
        public const string RC_RELAY_TABLE_SETUP_SQL =
               @"CREATE TABLE {0} (Id int IDENTITY(1,1) NOT NULL, TimeStamp datetime NOT NULL, IL1 decimal(10,2) NOT NULL, IL2 decimal(10,2) NOT NULL, IL3 decimal(10,2) NOT NULL, IL0 decimal(10,2) NOT NULL, LeakageCurr decimal(10,2) NOT NULL, CONSTRAINT[PK_{0}] PRIMARY KEY CLUSTERED([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";

        /// <summary>
        /// SQL Server sensor table, built the same way as the relay form with a single Temperature
        /// decimal(5,2) column.
        /// </summary>
        public const string RC_SENSOR_TABLE_SETUP_SQL =
               @"CREATE TABLE {0} (Id int IDENTITY(1,1) NOT NULL, TimeStamp datetime NOT NULL, Temperature decimal(5,2) NOT NULL, CONSTRAINT[PK_{0}] PRIMARY KEY CLUSTERED([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";

        #endregion

        // CREATION of index
        public const string RC_CREATE_INDEX = "create index rc_1_{0} on {0}(Timestamp)";
        /// <summary>
        /// Index templates that differ only in prefix, so the same table can take rc_1_, v_rc_1_
        /// and c_rc_1_ indexes without name clashes. For example, formatting with "M5" gives
        /// "create index v_rc_1_M5 on M5(Timestamp)".
        /// </summary>
        public const string V_RC_CREATE_INDEX = "create index v_rc_1_{0} on {0}(Timestamp)";
        public const string C_RC_CREATE_INDEX = "create index c_rc_1_{0} on {0}(Timestamp)";

        // INSERTION OF DATA
        public const string RC_METER_INSERT_TABLE_SQL =
              @"INSERT Into {0}
	                ( [Id], [Frequency], [ApparentPowerL1], [ApparentPowerL2], [ApparentPowerL3], [ReactivePower1], [ReactivePower2], [ReactivePower3], [RealPowerL1], [RealPowerL2], [RealPowerL3], [RealEnergyPos], [RealEnergyNeg], [ReactiveEnergyPos], [ReactiveEnergyNeg], [ApparentEnergy], [LastRealEnergy], [LastReactivelEnergy], [CurrentL1], [CurrentL2], [CurrentL3], [CurrentLn], [CurrentTHDL1], [CurrentTHDL2], [CurrentTHDL3], [PosSeqCurr], [NegSeqCurr], [ZeroSeqCurr], [PosSeqVolt], [NegSeqVolt], [ZeroSeqVolt], [VoltageV12], [VoltageV23], [VoltageV31], [VoltageV1], [VoltageV2], [VoltageV3], [VoltageTHDL1], [VoltageTHDL2], [VoltageTHDL3], [TotalRealPower], [TotalApparentPower], [TotalReactivePower], [TotalPowerFactor], [TotalReactiveEnergy], [TotalRealEnergy], [CurrDemandA], [CurrDemandB], [CurrDemandC], [ReactivePowDemand], [RealPowDemand], [ApparentPowDemand], [MaxRealPowerDemand], [PosSeqPhaseVolt], [NegSeqPhaseVolt], [ZeroSeqPhaseVolt], [RealEnergyAImport], [RealEnergyBImport], [RealEnergyCImport], [RealEnergyAExport], [RealEnergyBExport], [RealEnergyCExport], [ReactiveEnergyAImport], [ReactiveEnergyBImport], [ReactiveEnergyCImport], [ReactiveEnergyAExport], [ReactiveEnergyBExport], [ReactiveEnergyCExport], [ApparentEnergyA], [ApparentEnergyB], [ApparentEnergyC], [Timestamp]
	                )
                SELECT
	                [Id], [Frequency], [ApparentPowerL1], [ApparentPowerL2], [ApparentPowerL3], [ReactivePower1], [ReactivePower2], [ReactivePower3], [RealPowerL1], [RealPowerL2], [RealPowerL3], [RealEnergyPos], [RealEnergyNeg], [ReactiveEnergyPos], [ReactiveEnergyNeg], [ApparentEnergy], [LastRealEnergy], [LastReactivelEnergy], [CurrentL1], [CurrentL2], [CurrentL3], [CurrentLn], [CurrentTHDL1], [CurrentTHDL2], [CurrentTHDL3], [PosSeqCurr], [NegSeqCurr], [ZeroSeqCurr], [PosSeqVolt], [NegSeqVolt], [ZeroSeqVolt], [VoltageV12], [VoltageV23], [VoltageV31], [VoltageV1], [VoltageV2], [VoltageV3], [VoltageTHDL1], [VoltageTHDL2], [VoltageTHDL3], [TotalRealPower], [TotalApparentPower], [TotalReactivePower], [TotalPowerFactor], [TotalReactiveEnergy], [TotalRealEnergy], [CurrDemandA], [CurrDemandB], [CurrDemandC], [ReactivePowDemand], [RealPowDemand], [ApparentPowDemand], [MaxRealPowerDemand], [PosSeqPhaseVolt], [NegSeqPhaseVolt], [ZeroSeqPhaseVolt], [RealEnergyAImport], [RealEnergyBImport], [RealEnergyCImport], [RealEnergyAExport], [RealEnergyBExport], [RealEnergyCExport], [ReactiveEnergyAImport], [ReactiveEnergyBImport], [ReactiveEnergyCImport], [ReactiveEnergyAExport], [ReactiveEnergyBExport], [ReactiveEnergyCExport], [ApparentEnergyA], [ApparentEnergyB], [ApparentEnergyC], [Timestamp] FROM {1}";

        /// <summary>
        /// Copies every relay row from table {1} into table {0}, with the same seven columns in the
        /// same order on both sides. The square-bracket quoting is SQL Server syntax. Because Id is
        /// listed explicitly, an IDENTITY target needs IDENTITY_INSERT switched on for the copy to
        /// succeed.
        /// </summary>
        public const string RC_RELAY_INSERT_TABLE_SQL =
              @"INSERT Into {0}
	                ( [Id], [TimeStamp], [IL1], [IL2], [IL3], [IL0], [LeakageCurr] )
                SELECT
	                [Id], [TimeStamp], [IL1], [IL2], [IL3], [IL0], [LeakageCurr] FROM {1}";

        #endregion End Sql

        #region Query

        /// <summary>
        /// Copies current-harmonic rows from {1} to {0}. Each phase has a fundamental column plus
        /// orders 2nd through 32nd, which makes 32 columns times three phases, or 96, followed by
        /// L1 to L3. The brackets are required in SQL Server because names such as 2ndA begin with
        /// a digit.
        /// </summary>
        public const string RC_METER_INSERT_CURRENT_HARMONIC_TABLE_SQL =
                @"INSERT Into {0}
	                ([Id], [TimeStamp], [FundamentalA], [2ndA], [3rdA], [4thA], [5thA], [6thA], [7thA], [8thA], [9thA], [10thA], [11thA], [12thA], [13thA], [14thA], [15thA], [16thA], [17thA], [18thA], [19thA], [20thA], [21stA], [22ndA], [23rdA], [24thA], [25thA], [26thA], [27thA], [28thA], [29thA], [30thA], [31stA], [32ndA], [FundamentalB], [2ndB], [3rdB], [4thB], [5thB], [6thB], [7thB], [8thB], [9thB], [10thB], [11thB], [12thB], [13thB], [14thB], [15thB], [16thB], [17thB], [18thB], [19thB], [20thB], [21stB], [22ndB], [23rdB], [24thB], [25thB], [26thB], [27thB], [28thB], [29thB], [30thB], [31stB], [32ndB], [FundamentalC], [2ndC], [3rdC], [4thC], [5thC], [6thC], [7thC], [8thC], [9thC], [10thC], [11thC], [12thC], [13thC], [14thC], [15thC], [16thC], [17thC], [18thC], [19thC], [20thC], [21stC], [22ndC], [23rdC], [24thC], [25thC], [26thC], [27thC], [28thC], [29thC], [30thC], [31stC], [32ndC], [L1], [L2], [L3]
	                )
                SELECT
	                [Id], [TimeStamp], [FundamentalA], [2ndA], [3rdA], [4thA], [5thA], [6thA], [7thA], [8thA], [9thA], [10thA], [11thA], [12thA], [13thA], [14thA], [15thA], [16thA], [17thA], [18thA], [19thA], [20thA], [21stA], [22ndA], [23rdA], [24thA], [25thA], [26thA], [27thA], [28thA], [29thA], [30thA], [31stA], [32ndA], [FundamentalB], [2ndB], [3rdB], [4thB], [5thB], [6thB], [7thB], [8thB], [9thB], [10thB], [11thB], [12thB], [13thB], [14thB], [15thB], [16thB], [17thB], [18thB], [19thB], [20thB], [21stB], [22ndB], [23rdB], [24thB], [25thB], [26thB], [27thB], [28thB], [29thB], [30thB], [31stB], [32ndB], [FundamentalC], [2ndC], [3rdC], [4thC], [5thC], [6thC], [7thC], [8thC], [9thC], [10thC], [11thC], [12thC], [13thC], [14thC], [15thC], [16thC], [17thC], [18thC], [19thC], [20thC], [21stC], [22ndC], [23rdC], [24thC], [25thC], [26thC], [27thC], [28thC], [29thC], [30thC], [31stC], [32ndC], [L1], [L2], [L3] FROM {1}";

        /// <summary>
        /// Voltage-harmonic counterpart of the copy above, with AN, BN and CN suffixes and V1 to
        /// V3. The column names on both sides must equal the SQL Server voltage create statement's
        /// names exactly, including the 15th C-phase column spelled 15thNC.
        /// </summary>
        public const string RC_METER_INSERT_VOLTAGE_HARMONIC_TABLE_SQL =
                @"INSERT Into {0}
	                ([Id], [TimeStamp], [FundamentalAN], [2ndAN], [3rdAN], [4thAN], [5thAN], [6thAN], [7thAN], [8thAN], [9thAN], [10thAN], [11thAN], [12thAN], [13thAN], [14thAN], [15thAN], [16thAN], [17thAN], [18thAN], [19thAN], [20thAN], [21stAN], [22ndAN], [23rdAN], [24thAN], [25thAN], [26thAN], [27thAN], [28thAN], [29thAN], [30thAN], [31stAN], [32ndAN], [FundamentalBN], [2ndBN], [3rdBN], [4thBN], [5thBN], [6thBN], [7thBN], [8thBN], [9thBN], [10thBN], [11thBN], [12thBN], [13thBN], [14thBN], [15thBN], [16thBN], [17thBN], [18thBN], [19thBN], [20thBN], [21stBN], [22ndBN], [23rdBN], [24thBN], [25thBN], [26thBN], [27thBN], [28thBN], [29thBN], [30thBN], [31stBN], [32ndBN], [FundamentalCN], [2ndCN], [3rdCN], [4thCN], [5thCN], [6thCN], [7thCN], [8thCN], [9thCN], [10thCN], [11thCN], [12thCN], [13thCN], [14thCN], [15thNC], [16thCN], [17thCN], [18thCN], [19thCN], [20thCN], [21stCN], [22ndCN], [23rdCN], [24thCN], [25thCN], [26thCN], [27thCN], [28thCN], [29thCN], [30thCN], [31stCN], [32ndCN], [V1], [V2], [V3]
	                )
                SELECT
	                [Id], [TimeStamp], [FundamentalAN], [2ndAN], [3rdAN], [4thAN], [5thAN], [6thAN], [7thAN], [8thAN], [9thAN], [10thAN], [11thAN], [12thAN], [13thAN], [14thAN], [15thAN], [16thAN], [17thAN], [18thAN], [19thAN], [20thAN], [21stAN], [22ndAN], [23rdAN], [24thAN], [25thAN], [26thAN], [27thAN], [28thAN], [29thAN], [30thAN], [31stAN], [32ndAN], [FundamentalBN], [2ndBN], [3rdBN], [4thBN], [5thBN], [6thBN], [7thBN], [8thBN], [9thBN], [10thBN], [11thBN], [12thBN], [13thBN], [14thBN], [15thBN], [16thBN], [17thBN], [18thBN], [19thBN], [20thBN], [21stBN], [22ndBN], [23rdBN], [24thBN], [25thBN], [26thBN], [27thBN], [28thBN], [29thBN], [30thBN], [31stBN], [32ndBN], [FundamentalCN], [2ndCN], [3rdCN], [4thCN], [5thCN], [6thCN], [7thCN], [8thCN], [9thCN], [10thCN], [11thCN], [12thCN], [13thCN], [14thCN], [15thNC], [16thCN], [17thCN], [18thCN], [19thCN], [20thCN], [21stCN], [22ndCN], [23rdCN], [24thCN], [25thCN], [26thCN], [27thCN], [28thCN], [29thCN], [30thCN], [31stCN], [32ndCN], [V1], [V2], [V3] FROM {1}";

        #region MySql
        /// <summary>
        /// MySQL current-harmonic table, with {0} as the table name. MySQL accepts unquoted names
        /// like 2ndA because they start with a digit but are not all digits. The harmonic values
        /// are int, while L1 to L3 are decimal(15,3).
        /// </summary>
        public const string RC_METER_CURRENT_HARMONIC_MYSQL =
               @"CREATE TABLE {0} 
                (
		        Id int(11) NOT NULL AUTO_INCREMENT, 
		        TimeStamp datetime NOT NULL,
		        FundamentalA int,
                2ndA int,
                3rdA int,
                4thA int,
                5thA int,
                6thA int,
                7thA int,
                8thA int,
                9thA int,
                10thA int,
                11thA int,
                12thA int,
                13thA int,
                14thA int,
                15thA int,
                16thA int,
                17thA int,
                18thA int,
                19thA int,
                20thA int,
                21stA int,
                22ndA int,
                23rdA int,
                24thA int,
                25thA int,
                26thA int,
                27thA int,
                28thA int,
                29thA int,
                30thA int,
                31stA int,
                32ndA int,
                FundamentalB int,
                2ndB int,
                3rdB int,
                4thB int,
                5thB int,
                6thB int,
                7thB int,
                8thB int,
                9thB int,
                10thB int,
                11thB int,
                12thB int,
                13thB int,
                14thB int,
                15thB int,
                16thB int,
                17thB int,
                18thB int,
                19thB int,
                20thB int,
                21stB int,
                22ndB int,
                23rdB int,
                24thB int,
                25thB int,
                26thB int,
                27thB int,
                28thB int,
                29thB int,
                30thB int,
                31stB int,
                32ndB int,
                FundamentalC int,
                2ndC int,
                3rdC int,
                4thC int,
                5thC int,
                6thC int,
                7thC int,
                8thC int,
                9thC int,
                10thC int,
                11thC int,
                12thC int,
                13thC int,
                14thC int,
                15thC int,
                16thC int,
                17thC int,
                18thC int,
                19thC int,
                20thC int,
                21stC int,
                22ndC int,
                23rdC int,
                24thC int,
                25thC int,
                26thC int,
                27thC int,
                28thC int,
                29thC int,
                30thC int,
                31stC int,
                32ndC int,
                L1 decimal(15,3),
                L2 decimal(15,3),
                L3 decimal(15,3),
		        PRIMARY KEY(Id),
  		        UNIQUE KEY Id (Id),
		        KEY searchIndexIdTime (Timestamp)) 
		        ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        /// <summary>
        /// SQL Server form of the current-harmonic table, with every digit-leading column
        /// bracketed. {0} names both the table and its PK_ constraint, and the Timestamp index
        /// comes from the harmonic index template below.
        /// </summary>
        public const string RC_METER_CURRENT_HARMONIC_SQL =
                @"CREATE TABLE {0} (Id int IDENTITY(1,1) NOT NULL, TimeStamp datetime NOT NULL, FundamentalA int, [2ndA] int, [3rdA] int, [4thA] int, [5thA] int, [6thA] int, [7thA] int, [8thA] int, [9thA] int, [10thA] int, [11thA] int, [12thA] int, [13thA] int, [14thA] int, [15thA] int, [16thA] int, [17thA] int, [18thA] int, [19thA] int, [20thA] int, [21stA] int, [22ndA] int, [23rdA] int, [24thA] int, [25thA] int, [26thA] int, [27thA] int, [28thA] int, [29thA] int, [30thA] int, [31stA] int, [32ndA] int, FundamentalB int, [2ndB] int, [3rdB] int, [4thB] int, [5thB] int, [6thB] int, [7thB] int, [8thB] int, [9thB] int, [10thB] int, [11thB] int, [12thB] int, [13thB] int, [14thB] int, [15thB] int, [16thB] int, [17thB] int, [18thB] int, [19thB] int, [20thB] int, [21stB] int, [22ndB] int, [23rdB] int, [24thB] int, [25thB] int, [26thB] int, [27thB] int, [28thB] int, [29thB] int, [30thB] int, [31stB] int, [32ndB] int, FundamentalC int, [2ndC] int, [3rdC] int, [4thC] int, [5thC] int, [6thC] int, [7thC] int, [8thC] int, [9thC] int, [10thC] int, [11thC] int, [12thC] int, [13thC] int, [14thC] int, [15thC] int, [16thC] int, [17thC] int, [18thC] int, [19thC] int, [20thC] int, [21stC] int, [22ndC] int, [23rdC] int, [24thC] int, [25thC] int, [26thC] int, [27thC] int, [28thC] int, [29thC] int, [30thC] int, [31stC] int, [32ndC] int, L1 decimal(15,3), L2 decimal(15,3), L3 decimal(15,3), CONSTRAINT[PK_{0}] PRIMARY KEY CLUSTERED([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";

        /// <summary>
        /// MySQL voltage-harmonic table mirroring the current form. It uses N-suffixed phase
        /// columns and V1 to V3 of decimal(15,1), one decimal place against the three used for
        /// currents.
        /// </summary>
        public const string RC_METER_VOLTAGE_HARMONIC_MYSQL =
               @"CREATE TABLE {0} 
                (
		        Id int(11) NOT NULL AUTO_INCREMENT, 
		        TimeStamp datetime NOT NULL,
		        FundamentalAN int,
                2ndAN int,
                3rdAN int,
                4thAN int,
                5thAN int,
                6thAN int,
                7thAN int,
                8thAN int,
                9thAN int,
                10thAN int,
                11thAN int,
                12thAN int,
                13thAN int,
                14thAN int,
                15thAN int,
                16thAN int,
                17thAN int,
                18thAN int,
                19thAN int,
                20thAN int,
                21stAN int,
                22ndAN int,
                23rdAN int,
                24thAN int,
                25thAN int,
                26thAN int,
                27thAN int,
                28thAN int,
                29thAN int,
                30thAN int,
                31stAN int,
                32ndAN int,
                FundamentalBN int,
                2ndBN int,
                3rdBN int,
                4thBN int,
                5thBN int,
                6thBN int,
                7thBN int,
                8thBN int,
                9thBN int,
                10thBN int,
                11thBN int,
                12thBN int,
                13thBN int,
                14thBN int,
                15thBN int,
                16thBN int,
                17thBN int,
                18thBN int,
                19thBN int,
                20thBN int,
                21stBN int,
                22ndBN int,
                23rdBN int,
                24thBN int,
                25thBN int,
                26thBN int,
                27thBN int,
                28thBN int,
                29thBN int,
                30thBN int,
                31stBN int,
                32ndBN int,
                FundamentalCN int,
                2ndCN int,
                3rdCN int,
                4thCN int,
                5thCN int,
                6thCN int,
                7thCN int,
                8thCN int,
                9thCN int,
                10thCN int,
                11thCN int,
                12thCN int,
                13thCN int,
                14thCN int,
                15thCN int,
                16thCN int,
                17thCN int,
                18thCN int,
                19thCN int,
                20thCN int,
                21stCN int,
                22ndCN int,
                23rdCN int,
                24thCN int,
                25thCN int,
                26thCN int,
                27thCN int,
                28thCN int,
                29thCN int,
                30thCN int,
                31stCN int,
                32ndCN int,
                V1 decimal(15,1),
                V2 decimal(15,1),
                V3 decimal(15,1),
		        PRIMARY KEY(Id),
  		        UNIQUE KEY Id (Id),
		        KEY searchIndexIdTime (Timestamp)) 
		        ENGINE=InnoDB DEFAULT CHARSET=utf8;";

        /// <summary>
        /// SQL Server voltage-harmonic table. Its 15th C-phase column is named 15thNC, the name the
        /// voltage insert template above also uses, while the MySQL form names it 15thCN.
        /// </summary>
        public const string RC_METER_VOLTAGE_HARMONIC_SQL =
            @"CREATE TABLE {0} (Id int IDENTITY(1,1) NOT NULL, TimeStamp datetime NOT NULL, FundamentalAN int, [2ndAN] int, [3rdAN] int, [4thAN] int, [5thAN] int, [6thAN] int, [7thAN] int, [8thAN] int, [9thAN] int, [10thAN] int, [11thAN] int, [12thAN] int, [13thAN] int, [14thAN] int, [15thAN] int, [16thAN] int, [17thAN] int, [18thAN] int, [19thAN] int, [20thAN] int, [21stAN] int, [22ndAN] int, [23rdAN] int, [24thAN] int, [25thAN] int, [26thAN] int, [27thAN] int, [28thAN] int, [29thAN] int, [30thAN] int, [31stAN] int, [32ndAN] int, FundamentalBN int, [2ndBN] int, [3rdBN] int, [4thBN] int, [5thBN] int, [6thBN] int, [7thBN] int, [8thBN] int, [9thBN] int, [10thBN] int, [11thBN] int, [12thBN] int, [13thBN] int, [14thBN] int, [15thBN] int, [16thBN] int, [17thBN] int, [18thBN] int, [19thBN] int, [20thBN] int, [21stBN] int, [22ndBN] int, [23rdBN] int, [24thBN] int, [25thBN] int, [26thBN] int, [27thBN] int, [28thBN] int, [29thBN] int, [30thBN] int, [31stBN] int, [32ndBN] int,FundamentalCN int,[2ndCN] int,[3rdCN] int,[4thCN] int,[5thCN] int,[6thCN] int,[7thCN] int,[8thCN] int,[9thCN] int,[10thCN] int,[11thCN] int,[12thCN] int,[13thCN] int,[14thCN] int,[15thNC] int,[16thCN] int,[17thCN] int,[18thCN] int,[19thCN] int,[20thCN] int,[21stCN] int,[22ndCN] int,[23rdCN] int,[24thCN] int,[25thCN] int,[26thCN] int,[27thCN] int,[28thCN] int,[29thCN] int,[30thCN] int,[31stCN] int,[32ndCN] int, V1 decimal(15,1), V2 decimal(15,1), V3 decimal(15,1), CONSTRAINT[PK_{0}] PRIMARY KEY CLUSTERED([Id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]";

        #endregion


        /// <summary>
        /// Uses the rc_2_ prefix so it does not collide with the rc_1_ index on the same table
        /// name. For example, formatting with "H3" gives "create index rc_2_H3 on H3(Timestamp)".
        /// </summary>
        public const string RC_CREATE_INDEX_HARMONIc = "create index rc_2_{0} on {0}(Timestamp)";

        #region SELECT online Relay Temp Trip Setting

        /// <summary>
        /// Returns the alert settings linked to one device. Although this is a left join, the WHERE
        /// on B.DeviceID drops settings with no matching device row, because NULL never equals the
        /// quoted {0}. This SQL Server form reads dbo tables where the MySQL form below reads drarator.
        /// </summary>
        public const string GET_SENSOR_TEMP_SETTING_SQL = "select A.ParamSettingGUID, A.ParameterValueMember, A.CheckType, A.Value1, B.DeviceID from dbo.paramalertsetting A left join dbo.paramalertdevices B on A.ParamSettingGUID = B.ParamSettingGUID where B.DeviceID = '{0}'";
        public const string GET_SENSOR_TEMP_SETTING_MYSQL = "select A.ParamSettingGUID, A.ParameterValueMember, A.CheckType, A.Value1, B.DeviceID from drarator.paramalertsetting A left join drarator.paramalertdevices B on A.ParamSettingGUID = B.ParamSettingGUID where B.DeviceID = '{0}'";

        /// <summary>
        /// Returns CommGUID and DeviceID for temperature-model devices whose CommGUID equals the
        /// quoted {0}. The left join keeps a device with no comm match as one row with a NULL
        /// DeviceID. DISTINCT collapses repeated pairs, so the result has one row per distinct
        /// DeviceID sharing that comm entry.
        /// </summary>
        public const string GET_SENSOR_RELAY_TO_TRIP_MYSQL = "SELECT distinct A.CommGUID, B.DeviceID FROM drarator.deviceinfo as A left join drarator.commmethoddevice as B on A.CommGUID = B.CommGUID where A.DeviceModelCode = 'Temperature' and A.CommGUID = '{0}'";
        /// <summary>
        /// SQL Server form of the query above; it reads dbo tables where the MySQL form reads
        /// drarator.
        /// </summary>
        public const string GET_SENSOR_RELAY_TO_TRIP_SQL = "SELECT distinct A.CommGUID, B.DeviceID FROM dbo.DeviceInfo as A left join dbo.commmethoddevice as B on A.CommGUID = B.CommGUID where A.DeviceModelCode = 'Temperature' and A.CommGUID = '{0}'";
        #endregion

        #endregion End Query


    }
}
