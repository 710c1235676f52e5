using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DevExpress.Xpo;
using FenneLix.Common.Framework;
using FenneLix.Database.DraraTor;
using MySql.Data.MySqlClient;
using Xunit;

namespace FenneLix.Tests
{
    public class MeterServiceTests
    {
        /// <summary>
        /// Computed once, when the class is first used. If FindRoot throws, every test in the class
        /// fails at type initialisation.
        /// </summary>
        private static readonly string Samples = Path.Combine(FindRoot(), "stubs", "ModbusDevice", "samples");

        internal static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "FenneLix.csproj"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        /// <summary>A site device as the database gives it: model, address and comm method.</summary>
        private static DeviceInfo Device(string model, short address, string commType, string target, int port = 0)
        {
            // The objects are built in a new Session and are not saved here.
            var s = new Session();
            var comm = new CommMethod(s) { CommGUID = "COMM", CommType = commType, COMPort = target, BaudRate = "38400", ParityBit = "None", StopBit = "One", IPAddr = "127.0.0.9", PortNo = 1, DirectIP = 1 };
            // RecTableName gets a random eight-hex-digit suffix, so each run writes to, and later
            // drops, its own tables.
            return new DeviceInfo(s)
            {
                DeviceID = "DEV-" + model, DeviceName = model, DeviceModelCode = new DeviceModel(s) { DeviceModelCode = model },
                DeviceAddr = address, CommGUID = comm, IPAddr = target, PortNo = port, UsedDeviceTimeOut = 1, DeviceTimeOut = 500,
                RecTableName = "rc_test_" + Guid.NewGuid().ToString("N").Substring(0, 8)
            };
        }

        private static ModbusDevice.Slave Slave(string file, out int port)
        {
            var slave = new ModbusDevice.Slave();
            slave.Load(Path.Combine(Samples, file));
            // Port 0 lets the system choose a free port. StartTcp returns the port actually bound,
            // which the caller hands to Device.
            port = slave.StartTcp(0);
            return slave;
        }

        private static decimal Num(string text) { return decimal.Parse(text); }
        /// <summary>
        /// Joins two 16-bit registers, the first as the high word. For example, registers 0x0001
        /// and 0xE240 give 0x0001E240, which is 123456.
        /// </summary>
        private static uint U32(ModbusDevice.Slave s, int reg) { return ((uint)s[1, reg] << 16) | s[1, reg + 1]; }

        [Theory]
        [InlineData("DPM680", "dpm680.txt")]
        [InlineData("DPM380", "dpm380.txt")]
        [InlineData("DM38", "dm38.txt")]
        public void StatusAndSettingsReadOverTcpHoldTheRegisterFile(string model, string file)
        {
            int port;
            var slave = Slave(file, out port);
            try
            {
                // Unit address 1 is the address the sample files serve; the write test relies on
                // this when it edits "address 1" to "address 5".
                var meter = new MeterService(Device(model, 1, "Tcpip", "127.0.0.1", port));

                Assert.True(meter.ReadAndParseStatusData(), meter.MessageToClient);
                JsonObjMeterStatus status = MeterBase.GetJsonObjMeterStatus(meter.GetJsonObjStatus());
                // Scales the test expects: register 100 in tenths, the 32-bit pair at 106 in
                // thousandths, and register 114 in hundredths. The apparent power pairs below are
                // compared unscaled.
                Assert.Equal(slave[1, 100] / 10m, Num(status.VoltageV1));
                Assert.Equal(U32(slave, 106) / 1000m, Num(status.CurrentL1));
                Assert.Equal(slave[1, 114] / 100m, Num(status.Frequency));
                // Total apparent power and its max/min each keep their own register.
                Assert.Equal(U32(slave, 137), Num(status.TotalAppPower));
                Assert.Equal(U32(slave, 444), Num(status.MaxTotalAppPower));
                Assert.Equal(U32(slave, 446), Num(status.MinTotalAppPower));
                // ComStatus in the JSON carries the name of LastDeviceCommStatus; the
                // silent-device test shows the same for ReceiveMessageError.
                Assert.Equal("Running", status.ComStatus);
                Assert.Equal(DeviceCommStatus.Running, meter.LastDeviceCommStatus);

                Assert.True(meter.ReadAndParseSettingData());
                JsonObjMeterConfig config = MeterBase.GetJsonObjMeterConfig(meter.GetJsonObjConfig());
                // Settings come back as raw register values in decimal text, with no scaling.
                Assert.Equal(slave[1, 500].ToString(), config.PtPrimary);
                Assert.Equal(slave[1, 503].ToString(), config.CtRatioSecondary);
                Assert.Equal(slave[1, 512].ToString(), config.Days);
                Assert.True(meter.IsSettingRead);
            }
            finally { slave.Stop(); }
        }

        [Fact]
        public void SettingsWriteSetsOnlyTheGivenRegistersAtTheServicesAddress()
        {
            var slave = new ModbusDevice.Slave();
            slave.Load(new StringReader(File.ReadAllText(Path.Combine(Samples, "dpm380.txt")).Replace("address 1", "address 5")));
            int port = slave.StartTcp(0);
            try
            {
                var meter = new MeterService(Device("DPM380", 1, "Tcpip", "127.0.0.1", port));
                // Setting DeviceAddress after construction must redirect the writes to unit 5.
                meter.DeviceAddress = 5;

                // Only CtRatioPrimary and Minutes are given. Register 500 is not named, so it must
                // keep the file's 400.
                Assert.True(meter.WriteSettingData(new JsonObjMeterConfig { CtRatioPrimary = "200", Minutes = "45" }), meter.MessageToClient);
                Assert.Equal(200, slave[5, 502]);
                Assert.Equal(45, slave[5, 510]);
                Assert.Equal(400, slave[5, 500]);
                Assert.Equal(DeviceCommStatus.WriteSuccessed, meter.LastDeviceCommStatus);
            }
            finally { slave.Stop(); }
        }

        [Fact]
        public void Dpm680HarmonicsComeWithTheStatus()
        {
            int port;
            var slave = Slave("dpm680.txt", out port);
            try
            {
                var meter = new MeterService(Device("DPM680", 1, "Tcpip", "127.0.0.1", port));
                // No harmonic read is called, so the harmonic values must already be filled in by
                // the status read.
                Assert.True(meter.ReadAndParseStatusData());

                JsonObjMeterCurrentHarmonic current = MeterBase.GetJsonObjMeterCurrentHarmonic(meter.GetJsonCurrentHarmonic());
                JsonObjMeterVoltageHarmonic voltage = MeterBase.GetJsonObjMeterVoltageHarmonic(meter.GetJsonVoltageHarmonic());
                // Current harmonics start at register 700 and voltage harmonics at 800. Each is
                // compared as its raw register value in decimal text.
                Assert.Equal(slave[1, 700].ToString(), current.FA);
                Assert.Equal(slave[1, 702].ToString(), current.A3);
                Assert.Equal(slave[1, 795].ToString(), current.C32);
                Assert.Equal(slave[1, 800].ToString(), voltage.FAN);
                Assert.Equal(slave[1, 878].ToString(), voltage.CN15);
            }
            finally { slave.Stop(); }
        }

        [Fact]
        public void StatusReadsOverASerialPort()
        {
            string host = Path.Combine(Path.GetTempPath(), "fl-ms-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={host} pty,raw,echo=0,link={host}-dev") { UseShellExecute = false });
            var slave = new ModbusDevice.Slave();
            try
            {
                // socat creates the links asynchronously. This loop waits up to 50 × 100 ms = 5 s
                // for both to exist, then goes on either way.
                for (int i = 0; i < 50 && !(File.Exists(host) && File.Exists(host + "-dev")); i++) Thread.Sleep(100);
                slave.Load(Path.Combine(Samples, "dpm680.txt"));
                // 38400 matches the BaudRate that Device sets on the comm method.
                slave.StartSerial(host + "-dev", 38400);
                var meter = new MeterService(Device("DPM680", 1, "Serial", host));

                Assert.True(meter.ReadAndParseStatusData(), meter.MessageToClient);
                JsonObjMeterStatus status = MeterBase.GetJsonObjMeterStatus(meter.GetJsonObjStatus());
                Assert.Equal(slave[1, 100] / 10m, Num(status.VoltageV1));
                Assert.Equal(U32(slave, 628) / 1000m, Num(status.ApparentEnergyC));
            }
            finally
            {
                slave.Stop();
                socat.Kill();
            }
        }

        [Theory]
        [InlineData("DPM680", "dpm680.txt")]
        [InlineData("DM38", "dm38.txt")]
        public void ReadingsAreSavedIntoTheDevicesTables(string model, string file)
        {
            int port;
            var slave = Slave(file, out port);
            DeviceInfo device = Device(model, 1, "Tcpip", "127.0.0.1", port);
            // RcConnectionString points the saves at the test database.
            var meter = new MeterService(device) { RcConnectionString = TestDb.ConnectionString };
            try
            {
                Assert.True(meter.ReadAndParseStatusData());
                // A fixed timestamp lets the saved row be matched exactly.
                var time = new DateTime(2026, 1, 2, 3, 4, 5);
                meter.SaveDataToDB(time);
                meter.SaveHarmonicToDB(time);

                using (var connection = new MySqlConnection(TestDb.ConnectionString))
                {
                    connection.Open();
                    // With one row in the table, each MAX simply returns that row's value.
                    var read = new MySqlCommand($"SELECT COUNT(*), MAX(Timestamp), MAX(VoltageV1), MAX(CurrentL1), MAX(RealEnergyPos) FROM {device.RecTableName}", connection).ExecuteReader();
                    read.Read();
                    Assert.Equal(1L, read.GetInt64(0));
                    Assert.Equal(time, read.GetDateTime(1));
                    Assert.Equal(slave[1, 100] / 10m, read.GetDecimal(2));
                    Assert.Equal(U32(slave, 106) / 1000m, read.GetDecimal(3));
                    // The energy saved is the one the meter's status shows.
                    Assert.Equal(Num(MeterBase.GetJsonObjMeterStatus(meter.GetJsonObjStatus()).RealEnergyPlus), read.GetDecimal(4));
                    // The reader must be closed before the connection runs another command, since
                    // a MySqlConnection allows only one open reader at a time.
                    read.Close();
                    // Only DPM680 has harmonic tables. Returning here still runs the finally
                    // block, which drops the tables.
                    if (model != "DPM680") return;
                    Assert.Equal((int)slave[1, 702], Convert.ToInt32(new MySqlCommand($"SELECT 3rdA FROM {device.RecTableName}_ch", connection).ExecuteScalar()));
                    Assert.Equal((int)slave[1, 878], Convert.ToInt32(new MySqlCommand($"SELECT 15thCN FROM {device.RecTableName}_vh", connection).ExecuteScalar()));
                }
            }
            finally
            {
                slave.Stop();
                using (var connection = new MySqlConnection(TestDb.ConnectionString))
                {
                    connection.Open();
                    // IF EXISTS lets one statement clear the main table and both harmonic tables,
                    // whether or not the model created them.
                    new MySqlCommand($"DROP TABLE IF EXISTS {device.RecTableName}, {device.RecTableName}_ch, {device.RecTableName}_vh", connection).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void DeviceThatDoesNotAnswerGivesStatusAndMessage()
        {
            int port;
            var slave = Slave("dm38.txt", out port);
            try
            {
                // No register file serves address 9, so the stand-in stays silent.
                var meter = new MeterService(Device("DM38", 9, "Tcpip", "127.0.0.1", port));
                // The port is live but unit 9 never answers, so the failure is a receive error
                // rather than a connect error.
                Assert.False(meter.ReadAndParseStatusData());
                Assert.Equal(DeviceCommStatus.ReceiveMessageError, meter.LastDeviceCommStatus);
                Assert.Contains("failed", meter.MessageToClient);
                Assert.Equal("ReceiveMessageError", MeterBase.GetJsonObjMeterStatus(meter.GetJsonObjStatus()).ComStatus);
                // A raw read frame for unit 9 must return null rather than throw when nothing
                // answers.
                Assert.Null(meter.GetModBusRegisterValue(new byte[] { 9, 3, 0, 100, 0, 1, 0, 0 }));
            }
            finally { slave.Stop(); }

            var closed = new MeterService(Device("DM38", 1, "Tcpip", "127.0.0.1", port));
            Assert.False(closed.ReadAndParseSettingData());
            Assert.Equal(DeviceCommStatus.ConnetErr, closed.LastDeviceCommStatus);
            Assert.Contains("cannot connect", closed.MessageToClient);
        }
    }
}
