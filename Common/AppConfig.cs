/*
 * Holds process-wide settings. Some are plain static properties set at runtime; the others read
 * the application's configuration file each time they are accessed. Connection strings are looked
 * up by the DBType app setting. A value containing "password" is returned as is, and any other
 * value goes through EncryptionUtil.Decrypt. UpdateDBConnectionSettings launches ConfigTool.exe
 * elevated with the new values, waits for it to exit, and then refreshes the cached sections.
 */
using FenneLix.Common.Encryption;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace FenneLix.Common
{
    public static class AppConfig
    {
        public static string UserId { get; set; }
        public static bool IsDeviceConfigurable { get; set; }
        public static int MeterSaveDBInterval { get; set; }
        public static int RelaySaveDBInterval { get; set; }
        public static int PFRSaveDBInterval { get; set; }
        public static int SensorSaveDBInterval { get; set; }
        public static bool SendSignalRForMeter { get; set; }
        public static bool ParseServerLoggedIn { get; set; }
        public static string DbConnString
        {
            get
            {
                // A missing entry for DbType makes the indexer return null, so reading
                // ConnectionString throws NullReferenceException. The "password" check is
                // case-sensitive, so "Password=" is treated as encrypted.
                var connStrPlain = ConfigurationManager.ConnectionStrings[DbType].ConnectionString;
                if (connStrPlain.Contains("password"))
                    return connStrPlain;

                return EncryptionUtil.Decrypt(connStrPlain);
            }
        }

        public static string RcDbConnString
        {
            get
            {
                // The release-copy string uses the DBType key plus "-rc"; for example, "sql" reads
                // "sql-rc".
                var connStrPlain = ConfigurationManager.ConnectionStrings[DbType + "-rc"].ConnectionString;
                if (connStrPlain.Contains("password"))
                    return connStrPlain;

                return EncryptionUtil.Decrypt(connStrPlain);
            }
        }

        public static string DbType
        {
            get
            {
                return ConfigurationManager.AppSettings["DBType"];
            }
        }

        public static string SignalRUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["SignalRUrl"];
            }
        }

        public static string ServerInfoUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["ServerInfoUri"];
            }
        }

        public static string LogDirectory
        {
            get
            {
                // Resolves to a Mikrosafe\Logs folder under the all-users application data folder.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Mikrosafe\\Logs");
            }
        }

        public static void UpdateDBConnectionSettings(string dbType, string newConnString, string newConnStringRc, string MikrosafeDataServerUrl)
        {
            var configFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            var connSettings = configFile.ConnectionStrings.ConnectionStrings;
            // Throws if the configuration has no connection string named dbType.
            connSettings[dbType].ConnectionString = newConnString;

            var appSettings = configFile.AppSettings;
            appSettings.Settings["DBType"].Value = dbType;
            appSettings.Settings["SignalRUrl"].Value = MikrosafeDataServerUrl;

            var entryAssembly = Assembly.GetEntryAssembly().Location;
            ProcessStartInfo procInfo = new ProcessStartInfo();
            // "RunAs" requests elevation, and that verb only takes effect because UseShellExecute
            // is true. A cancelled elevation prompt throws, and the catch rethrows it.
            procInfo.Verb = "RunAs";

            procInfo.FileName = "ConfigTool.exe";
            // Each value is quoted so that paths and connection strings with spaces or quotes
            // arrive as single arguments.
            procInfo.Arguments = $"{QuoteArgument(entryAssembly)} {QuoteArgument(dbType)} {QuoteArgument(newConnString)} {QuoteArgument(newConnStringRc)} {QuoteArgument(MikrosafeDataServerUrl)}";
            procInfo.UseShellExecute = true;

            try
            {
                using (Process proc = Process.Start(procInfo))
                {
                    // Waiting ensures the refresh below happens after the tool has finished.
                    proc.WaitForExit();
                }
            }
            catch
            {
                throw;
            }

            // Refreshing makes later reads of the connection strings and app settings load the file again.
            ConfigurationManager.RefreshSection("connectionStrings");
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Backslashes are literal unless they come before a quote. For example, a\"b becomes
        /// "a\\\"b", C:\dir\ becomes "C:\dir\\", and null becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
                return "\"\"";

            var builder = new StringBuilder("\"");
            // Counts backslashes not yet written, because how many to emit depends on the next
            // character.
            int backslashes = 0;
            foreach (char ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (ch == '"')
                {
                    builder.Append('\\', backslashes * 2 + 1);
                    builder.Append('"');
                }
                else
                {
                    builder.Append('\\', backslashes);
                    builder.Append(ch);
                }
                // Resets after each non-backslash character, so only a contiguous run is doubled.
                backslashes = 0;
            }
            // Doubles a trailing run so that the closing quote is not read as escaped.
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }

        private static DataTable GenLookupTable(string settingCode)
        {
            // The resource name is built from settingCode; for example, "Meter" gives
            // FenneLix.Common.Meter.xml. A missing resource yields a null stream, which the
            // StreamReader constructor rejects.
            var stream = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("FenneLix.Common.{0}.xml", settingCode)));
            var dataSet = new DataSet();
            dataSet.ReadXml(stream.BaseStream);
            // Only the first table of the XML is returned.
            return dataSet.Tables[0];
        }
    }
}
