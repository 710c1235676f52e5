/*
 * Builds a small program at run time that references FenneLix.exe, gives it a copy of
 * FenneLix.exe.config and runs it in an application domain of its own, first with four arguments
 * to switch the database through UpdateDBConnectionSettings, then with none to read what a new
 * start sees. The switched config file is then opened from disk to check the MySql connection
 * string and DBType setting, and the second run must read all four new values. What AppConfig
 * reads right after the switch is only written to the test output.
 */
using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.IO;
using FenneLix.Common;
using Microsoft.CSharp;
using Xunit;
using Xunit.Abstractions;

namespace FenneLix.Tests
{
    public class ConfigSwitchTests
    {
        /// <summary>
        /// Receives the log line with the values read right after the switch.
        /// </summary>
        private readonly ITestOutputHelper mOutput;

        public ConfigSwitchTests(ITestOutputHelper output)
        {
            mOutput = output;
        }

        // The program's side: an exe whose .config AppConfig reads; with arguments it switches the database once it runs.
        private const string ProgramSource = @"
public static class Program
{
    public static void Main(string[] a)
    {
        if (a.Length == 4)
        {
            System.AppDomain.CurrentDomain.SetData(""before"", FenneLix.Common.AppConfig.DbConnString);
            FenneLix.Common.AppConfig.UpdateDBConnectionSettings(a[0], a[1], a[2], a[3]);
        }
        System.AppDomain.CurrentDomain.SetData(""read"", FenneLix.Common.AppConfig.DbType + ""|"" + FenneLix.Common.AppConfig.DbConnString
            + ""|"" + FenneLix.Common.AppConfig.RcDbConnString + ""|"" + FenneLix.Common.AppConfig.SignalRUrl);
    }
}";

        /// <summary>Runs the program in an application domain of its own (a program start) and returns what AppConfig read.</summary>
        private static string Run(string exe, params string[] args)
        {
            // ApplicationBase at the test directory lets the program resolve FenneLix.exe;
            // ConfigurationFile makes AppConfig in that domain read the program's own copied
            // .config.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("program", null, setup);
            try
            {
                // Runs Main; it stores the pipe-joined DbType, DbConnString, RcDbConnString and
                // SignalRUrl as domain data under "read".
                domain.ExecuteAssembly(exe, args);
                return (string)domain.GetData("read");
            }
            finally
            {
                // Unloading drops the domain's statics, so the next Run starts with AppConfig read
                // afresh.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void UpdateDBConnectionSettingsSwitchesTheProgramsDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fl-switch-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "Program.exe");
            // GenerateExecutable makes an exe so ExecuteAssembly can run its Main.
            var options = new CompilerParameters(new[] { "System.dll", "System.Configuration.dll", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FenneLix.exe") }, exe) { GenerateExecutable = true };
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options, ProgramSource);
            Assert.False(built.Errors.HasErrors);
            // The program's own .config, as the build gives it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FenneLix.exe.config"), exe + ".config");
            string conn = "server=127.0.0.1;database=site2;uid=fennelix;password=new;";
            string connRc = "server=127.0.0.1;database=site2rc;uid=fennelix;password=new;";
            string url = "http://127.0.0.1:9090/signalr";

            // ConfigTool.exe is started by name: it is found in the current directory (Mono does not look on PATH).
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string inProcess;
            try
            {
                // The four arguments fill a[0] to a[3]: database type, connection string, reader
                // connection string and URL.
                inProcess = Run(exe, "MySql", conn, connRc, url);
            }
            finally
            {
                // Restored in finally so a failing run still leaves the working directory as it
                // was.
                Environment.CurrentDirectory = cwd;
            }
            mOutput.WriteLine("read right after the switch: " + inProcess);

            // Reads the written file straight from disk, apart from any configuration this process
            // has cached.
            var written = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = exe + ".config" }, ConfigurationUserLevel.None);
            Assert.Equal(conn, written.ConnectionStrings.ConnectionStrings["MySql"].ConnectionString);
            Assert.Equal("MySql", written.AppSettings.Settings["DBType"].Value);
            // A run with no arguments only reads, so it must report the switched type, both
            // strings and the URL from the file.
            Assert.Equal(string.Join("|", "MySql", conn, connRc, url), Run(exe));
        }
    }
}
