using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Script.Serialization;
using FenneLix.Common.Communication;
using FenneLix.Common.Framework;
using FenneLix.Pfr._80NX;
using ModbusDevice;
using Xunit;

namespace FenneLix.Tests
{
    /// <summary>The 80NX plug-in as a host drives it, against the device stand-in loaded with the sample register file.</summary>
    public class Pfr80NXTests
    {
        private static Slave Device(out int port)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs from the test binary's folder until the sample file is found. TrimEnd('/')
            // drops a trailing slash so GetDirectoryName moves to the parent instead of only
            // stripping the slash. If no ancestor holds the file, GetDirectoryName returns null
            // and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs/ModbusDevice/samples/pfr80nx.txt")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var slave = new Slave();
            slave.Load(Path.Combine(dir, "stubs/ModbusDevice/samples/pfr80nx.txt"));
            // Port 0 lets the system pick a free port; StartTcp returns the port actually bound.
            port = slave.StartTcp(0);
            return slave;
        }

        private static My80NXHandler Host(int port, uint address = 1)
        {
            // The default address 1 is the unit the sample file answers for; the silent-device
            // tests pass 9.
            return new My80NXHandler(new TcpIpHandler(), address, "127.0.0.1", port) { ReadTimeout = 500 };
        }

        private static List<Dictionary<string, string>> Records(string json)
        {
            // Record lists are read as a JSON array of string-to-string objects, so every field is
            // compared as text.
            return new JavaScriptSerializer().Deserialize<List<Dictionary<string, string>>>(json);
        }

        [Fact]
        public void HostReadsStatusSettingsRecordsAndRateSteps()
        {
            int port;
            Slave slave = Device(out port);
            try
            {
                var pfr = Host(port);
                Assert.True(pfr.ReadAndParseStatusData());
                Assert.Equal(DeviceCommStatus.OK, pfr.LastDeviceCommStatus);
                JsonObjPFRStatus status = PFRBase.GetJsonObjPRFStatus(pfr.GetJsonObjStatus());
                // Expected numbers are formatted with ToString in the current culture, so they use
                // the same decimal separator as the status strings they are compared with.
                Assert.Equal(new[] { 50.02.ToString("N2"), 230.4.ToString("N2"), 46.2.ToString("N2"), 0.95.ToString("N2"), 31.0.ToString("N2") },
                    new[] { status.Frequency, status.PhaseVoltA, status.PhaseCurrC, status.TotalPowerFactor, status.TotalApparentPower });
                // slot 0 holds the phase THD, slot n the harmonic of order n
                Assert.Equal(new[] { 2.1.ToString("N1"), 100.0.ToString("N1"), 1.5.ToString("N1") }, new[] { status.VoltAHarmonic[0], status.VoltAHarmonic[1], status.VoltAHarmonic[3] });
                Assert.Equal(6.7.ToString("N1"), status.CurrCHarmonic[5]);
                // StepSizes has 16 entries: the first six are 1 and the rest 0.
                Assert.Equal("1111110000000000", string.Concat(status.StepSizes));
                Assert.Equal(new[] { "1", "0", "1", "0", "1", "1", "2" },
                    new[] { status.UnderCurrent, status.OverVolt, status.AlarmLed, status.ClockLoss, status.AutoLed, status.CapLed, status.RatioRatedStep3 });
                Assert.Equal(0.96.ToString("N2"), status.Cos);

                Assert.True(pfr.ReadAndParseSetting());
                Assert.True(pfr.IsSettingRead);
                JsonObjPFRSetting setting = PFRBase.GetJsonObjPRFSetting(pfr.GetJsonObjSetting());
                // Settings are compared as integer text without decimal places, e.g. power factor
                // target 95.
                Assert.Equal(new[] { "400", "95", "600", "40", "20000", "2570", "12" },
                    new[] { setting.VoltageSystem, setting.PowerFactorTarget, setting.CK, setting.RatedStep5, setting.StepOnTimerSetting, setting.RatedStep1And2, setting.Month });

                // The && chain stops at the first read that fails, so each later read runs only if
                // the earlier ones succeeded.
                Assert.True(pfr.ReadAndParseSystemEventRecords() && pfr.ReadAndParseAlarmRecords() && pfr.ReadAndParseStepEventRecords());
                var events = Records(pfr.GetJsonObjSystemEvent());
                var alarms = Records(pfr.GetJsonObjAlarmRecord());
                var steps = Records(pfr.GetJsonObjStepEventRecord());
                // 30 system events, 30 alarms and 15 step events are expected, empty slots
                // included, as events[3] reading "No record" shows.
                Assert.Equal(new[] { 30, 30, 15 }, new[] { events.Count, alarms.Count, steps.Count });
                Assert.Equal(new[] { "Power on", "30", "No record", "THD alarm", 8.7.ToString(), "1", "Off" },
                    new[] { events[0]["Code"], events[0]["Minute"], events[3]["Code"], alarms[1]["Code"], alarms[1]["Value"], steps[2]["StepNo"], steps[2]["RateStepOnOff"] });

                Assert.True(pfr.ReadAndParseRateStepOnTime() && pfr.ReadAndParseRateStepOnCounter());
                Assert.Equal("1498", PFRBase.GetJsonObjRateStep(pfr.GetJsonObjRateStepOnTime()).RateStep2);
                Assert.Equal("3200", PFRBase.GetJsonObjRateStep(pfr.GetJsonObjRateStepOnCounter()).RateStep1);
            }
            finally
            {
                slave.Stop();
            }
        }

        [Fact]
        public void HostWritesReachTheDeviceRegisters()
        {
            int port;
            Slave slave = Device(out port);
            var writes = new List<string>();
            slave.Written += (unit, register, values) => writes.Add(register + ":" + string.Join(",", values));
            try
            {
                var pfr = Host(port);
                Assert.True(pfr.ReadAndParseSetting());
                JsonObjPFRSetting setting = PFRBase.GetJsonObjPRFSetting(pfr.GetJsonObjSetting());
                setting.PowerFactorTarget = "98";
                setting.CK = "1250";
                setting.RatedStep7 = "60";
                setting.StepOnTimerSetting = "15000";
                setting.UnderCurrent = 0.8.ToString();
                setting.RatedStep3And4 = "7710";
                Assert.True(pfr.WritePFRSettings(setting));
                Assert.Equal(DeviceCommStatus.Success, pfr.LastDeviceCommStatus);
                Assert.True(pfr.WritePfrRateStepSetting(setting));
                Assert.True(pfr.WritePFRStepOnTimerCounter(setting));
                Assert.True(pfr.WriteAlarmSignalOutputData(setting));
                Assert.True(pfr.WriteCommissioningData(setting));
                Assert.True(pfr.DeleteTimerAndCounter(new JsonObjPfrTimerAndCounter { TimerToDEelete = new[] { "2", "5" }, TimerCommand = "1", CounterCommand = "3" }));
                Assert.True(pfr.CalibratePhase(new JsonObjPFRCalibration { PhaseSelect = "2", CurrentSelect = "0", PhaseAngle = true }));
                Assert.True(pfr.CalibrateCurr_N_Volt(new JsonObjPFRCalibration { PhaseSelect = "3", CurrentSelect = "1" }));
                Assert.True(pfr.CalibrateApparentPower(new JsonObjPFRCalibration { PhaseSelect = "1", CurrentSelect = "0" }));
                // Each entry is one write request: start register, then values. Assert.Equal
                // checks contents and order, so an extra, missing or reordered write fails. The
                // two timers in TimerToDEelete give one 570 write each, followed by the counter
                // command, and the three calibrations give the three 600 writes.
                Assert.Equal(new[]
                {
                    "500:400,50,1,0,500,98,12,60,30,1",
                    "510:10,10,20,20,40,40,60,0,0,0,0,0,0,0,0,0",
                    "526:5000,15000",
                    "528:8,20,8,120,85,110,0,0",
                    "507:60", "550:63,1,30,1,2570,7710,10280,0,0,0",
                    "570:1,2", "570:1,5", "570:3,0",
                    "600:1,2,1", "600:2,3,256", "600:3,1,0",
                }, writes);

                Assert.True(pfr.WriteSyncTime(setting));
                DateTime now = DateTime.Now;
                // Register 536 must hold the host year minus 2000 and register 538 the day,
                // compared with DateTime.Now taken just after the write.
                Assert.Equal(now.Year - 2000, slave[1, 536]);
                Assert.Equal(now.Day, slave[1, 538]);
            }
            finally
            {
                slave.Stop();
            }
        }

        [Fact]
        public void SerialStatusReadsFirmwareAndRateStepsKeepTheEvents()
        {
            string hostEnd = Path.Combine(Path.GetTempPath(), "pfr-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={hostEnd} pty,raw,echo=0,link={hostEnd}-dev") { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(hostEnd) && File.Exists(hostEnd + "-dev")); i++)
                Thread.Sleep(100);
            int port;
            Slave slave = Device(out port);
            try
            {
                slave.StartSerial(hostEnd + "-dev", 38400);
                // With a serial handler, the host and port arguments are left empty.
                var pfr = new My80NXHandler(new SerialPortHandler { PortName = hostEnd, BaudRate = 38400 }, 1, "", 0);
                Assert.True(pfr.ReadAndParseStatusData());
                Assert.Equal("V1.02", PFRBase.GetJsonObjPRFStatus(pfr.GetJsonObjStatus()).Firmware);
                Assert.True(pfr.ReadAndParseSystemEventRecords());
                Assert.True(pfr.ReadAndParseRateStepOnTime());
                Assert.Equal("Power on", Records(pfr.GetJsonObjSystemEvent())[0]["Code"]);
                Assert.True(pfr.ReadAndParseSetting());
                Assert.True(pfr.WritePFRStepOnTimerCounter(PFRBase.GetJsonObjPRFSetting(pfr.GetJsonObjSetting())));
                // The unmodified settings are written back. StepOnTimerSetting lands in register
                // 527, as the 526 write in the write test shows, so 527 must hold the file's
                // 20000.
                Assert.Equal(20000, slave[1, 527]);
            }
            finally
            {
                slave.Stop();
                socat.Kill();
            }
        }

        [Fact]
        public void SilentDeviceFailsReadsAndWrites()
        {
            int port;
            Slave slave = Device(out port);
            try
            {
                // Nothing answers address 9.
                var silent = Host(port, 9);
                Assert.False(silent.ReadAndParseStatusData());
                Assert.Equal(DeviceCommStatus.COMM_ERR, silent.LastDeviceCommStatus);
                // After a failed read, the status JSON carries empty strings, as AlarmLed shows.
                Assert.Equal("", PFRBase.GetJsonObjPRFStatus(silent.GetJsonObjStatus()).AlarmLed);

                var pfr = Host(port);
                Assert.True(pfr.ReadAndParseSetting());
                JsonObjPFRSetting setting = PFRBase.GetJsonObjPRFSetting(pfr.GetJsonObjSetting());
                // Redirecting an instance that has already read its settings shows that the
                // failures below come from the unit address alone.
                pfr.DeviceAddress = 9;
                Assert.False(pfr.ReadAndParseStatusData());
                Assert.False(pfr.WritePFRSettings(setting));
                // A failed write reports CommErr, while a failed read reports COMM_ERR.
                Assert.Equal(DeviceCommStatus.CommErr, pfr.LastDeviceCommStatus);
            }
            finally
            {
                slave.Stop();
            }
        }

        [Fact]
        public void ReplyForAnotherAddressIsRejected()
        {
            // Port 0 gives a free loopback port. The thread below plays a device that answers
            // exactly one request.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var device = new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var request = new byte[12];
                    // A Modbus TCP read request is 12 bytes: a 7-byte header, then function code,
                    // start register and register count.
                    stream.Read(request, 0, 12);
                    // the model code, answered as unit 2
                    var reply = new byte[] { request[0], request[1], 0, 0, 0, 11, 2, 3, 8, (byte)'8', (byte)'0', (byte)'N', (byte)'X', 0, 0, 0, 0 };
                    stream.Write(reply, 0, reply.Length);
                    // Holding the connection for a second means the host receives the reply rather
                    // than a closed socket.
                    Thread.Sleep(1000);
                }
            });
            device.Start();
            var pfr = Host(((IPEndPoint)listener.LocalEndpoint).Port);

            // The reply's unit 2 differs from the host's address 1, so the read must fail with
            // COMM_ERR even though well-formed bytes arrived.
            Assert.False(pfr.ReadAndParseStatusData());
            Assert.Equal(DeviceCommStatus.COMM_ERR, pfr.LastDeviceCommStatus);
            // Join waits for the device thread to finish before the listener stops.
            device.Join();
            listener.Stop();
        }
    }
}
