// Stand-in for ConfigTool.exe, the helper FenneLix.Common.AppConfig.UpdateDBConnectionSettings (Common/AppConfig.cs)
// starts elevated to switch the program's database: it writes the connection strings <dbType> and <dbType>-rc,
// appSettings DBType and SignalRUrl into the .config of the program named by the first argument.
//   ConfigTool.exe <program exe path> <dbType> <connection string> <rc connection string> <SignalR URL>
// AppConfig starts it by bare name with UseShellExecute and Verb "RunAs". Under Mono the verb is ignored (no
// elevation: the .config must be writable by the user) and the name is found in the current directory only (a
// match on PATH is handed to mono by its bare name and fails), so run the program from the folder holding
// ConfigTool.exe, as a Windows installation does.
using System;
using System.Configuration;

namespace ConfigTool
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: ConfigTool.exe EXEPATH DBTYPE CONNECTIONSTRING RC-CONNECTIONSTRING SIGNALRURL");
                return 2;
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(args[0]);
            SetConnection(config, args[1], args[2]);
            SetConnection(config, args[1] + "-rc", args[3]);
            SetSetting(config, "DBType", args[1]);
            SetSetting(config, "SignalRUrl", args[4]);
            config.Save(ConfigurationSaveMode.Modified);
            return 0;
        }

        private static void SetConnection(Configuration config, string name, string connectionString)
        {
            ConnectionStringSettingsCollection connections = config.ConnectionStrings.ConnectionStrings;
            if (connections[name] == null)
                connections.Add(new ConnectionStringSettings(name, connectionString));
            else
                connections[name].ConnectionString = connectionString;
        }

        private static void SetSetting(Configuration config, string key, string value)
        {
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            if (settings[key] == null)
                settings.Add(key, value);
            else
                settings[key].Value = value;
        }
    }
}
