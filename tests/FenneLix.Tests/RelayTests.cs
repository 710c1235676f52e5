/*
 * Runs a relay driver against the in-process Modbus device, once over TCP on loopback and once
 * over a serial pty pair. Every test builds a fresh device from the same register file and a
 * Vpr100 driver at address 3, reads model code first, then status, settings and records. The
 * shared assert helpers make both transports prove the same parsed values and the same written
 * registers. Each test stops the device in finally so its background threads and sockets or ports
 * end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using FenneLix.Common.Communication;
using FenneLix.Common.Framework;
using Xunit;

namespace FenneLix.Tests
{
    /// <summary>The voltage relay jobs through a caller's driver on VoltageProtectionRelayBase, against the device stand-in.</summary>
    public class RelayTests
    {
        /// <summary>
        /// The two XML maps and the device's register file must sit in a relay folder under the
        /// test assembly's base directory.
        /// </summary>
        private static readonly string Dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "relay");

        /// <summary>
        /// Adds nothing to the base class: it only supplies the two maps as streams and the unit
        /// address.
        /// </summary>
        private sealed class Vpr100 : VoltageProtectionRelayBase
        {
            public Vpr100(uint address)
                : base(File.OpenRead(Path.Combine(Dir, "vpr100-modbus.xml")), File.OpenRead(Path.Combine(Dir, "vpr100-records.xml")), address) { }
        }

        /// <summary>
        /// A new device per test, so registers written in one test never show up in another.
        /// </summary>
        private static ModbusDevice.Slave NewDevice()
        {
            var device = new ModbusDevice.Slave();
            device.Load(Path.Combine(Dir, "vpr100.txt"));
            return device;
        }

        /// <summary>
        /// Shared by the TCP and serial tests, so the same register data has to parse to the same
        /// strings on both transports.
        /// </summary>
        private static void AssertReadValues(Vpr100 relay)
        {
            Assert.Equal("VPR100", relay.ModelCode);
            Assert.Equal("400.00", VoltageProtectionRelayBase.GetJsonObjRelayStatus(relay.GetJsonObjStatusString()).LtoLU12Volt);
            Assert.Equal(5, Convert.ToInt32(relay.Variables["Relay_Output_Status"]));
            Assert.Equal("180", VoltageProtectionRelayBase.GetJsonObjVoltageRelaySetting(relay.GetJsonObjSettingString()).UndervoltLowSetGrpA);
            Assert.Equal("1", VoltageProtectionRelayBase.GetJsonObjVoltageRelaySSSetting(relay.GetJsonObjSwitchSettingString()).SS2A);
            // The map's TotalRecord: 3 fault and 4 event records, whichever the transport.
            var faults = VoltageProtectionRelayBase.GetJsonObjVoltageRelayFaultRecord(relay.GetJsonFaultRecordString());
            Assert.Equal(3, faults.Count);
            Assert.Equal("Overvoltage low set", faults[1].CauseOfTrip);
            Assert.Equal("450", faults[1].U12);
            Assert.Equal(4, relay.EventRecordList.Count);
            Assert.Equal("Settings changed", VoltageProtectionRelayBase.GetJsonObjVoltageRelayEventRecord(relay.GetJsonEventRecordString())[1].RecordDesc);
        }

        /// <summary>
        /// This only changes the driver's Variables, as uints keyed by map names; nothing reaches
        /// the device until WriteSettings or WriteSwitchSettings.
        /// </summary>
        private static void SetNewSettings(Vpr100 relay)
        {
            relay.Variables["UnderVolt_lowSet_GrpA"] = 17500u;
            relay.Variables["OverVolt_LowSet_DefiniteTime_GrpA"] = 450u;
            relay.Variables["SoftSwitch_1B"] = 1u;
        }

        /// <summary>
        /// Register 104 is not touched by SetNewSettings, yet 100 through 105 are six registers,
        /// the size of the settings write, so 20 is the value that block carried unchanged.
        /// </summary>
        private static void AssertWritten(ModbusDevice.Slave device)
        {
            Assert.Equal(17500, device[3, 100]);
            Assert.Equal(20, device[3, 104]);
            Assert.Equal(450, device[3, 105]);
            Assert.Equal(1, device[3, 201]);
        }

        [Fact]
        public void RelayJobsOverTcp()
        {
            var device = NewDevice();
            // Port 0 lets the listener pick a free port, which StartTcp returns for the client to
            // dial.
            int port = device.StartTcp(0);
            try
            {
                var tcp = new TcpIpHandler { TimeOut = 2000 };
                tcp.OpenConnection("127.0.0.1", port);
                var relay = new Vpr100(3);
                Assert.True(relay.RequestAndParseModelCode(tcp));
                Assert.True(relay.RequestAndParseStatusData(tcp));
                Assert.True(relay.RequestAndParseRelayStatusData(tcp));
                Assert.True(relay.RequestAndParseSettingsData(tcp));
                Assert.True(relay.RequestAndParseSwitchSettingsData(tcp));
                Assert.True(relay.RequestAndParseFaultRecords(tcp));
                Assert.True(relay.RequestAndParseEventRecords(tcp));
                // A second event read still leaves 4 entries in EventRecordList, as
                // AssertReadValues checks.
                Assert.True(relay.RequestAndParseEventRecords(tcp));
                AssertReadValues(relay);

                // 0x10 writes of 6 and 4 registers: the MBAP length must cover the whole PDU.
                SetNewSettings(relay);
                Assert.True(relay.WriteSettings(tcp));
                Assert.True(relay.WriteSwitchSettings(tcp));
                AssertWritten(device);

                // A relay that stops answering fails the reads and the writes.
                device.Stop();
                // Stop closed the accepted client socket, so the next request gets no reply and
                // fails.
                Assert.False(relay.RequestAndParseStatusData(tcp));
                Assert.Equal(DeviceCommStatus.ERROR, relay.ComunicationStatus);
                Assert.False(relay.WriteSettings(tcp));
                Assert.False(relay.WriteSwitchSettings(tcp));
                Assert.Equal(DeviceCommStatus.WRITE_FAILURE, relay.ComunicationStatus);
                relay.CloseConnection(tcp, null, tcp);
            }
            finally
            {
                // A second Stop is harmless: the first one already cleared the listener, client
                // and thread lists.
                device.Stop();
            }
        }

        [Fact]
        public void RelayJobsOverSerial()
        {
            string host = Path.Combine(Path.GetTempPath(), "vpr-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // socat links two raw ptys, one for the driver and one with a -dev suffix for the
            // device, so RTU runs without serial hardware.
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={host} pty,raw,echo=0,link={host}-dev") { UseShellExecute = false });
            var device = NewDevice();
            try
            {
                // Polls up to 50 times at 100 ms, about 5 seconds, until both links exist; after
                // that StartSerial may fail to open.
                for (int i = 0; i < 50 && !(File.Exists(host) && File.Exists(host + "-dev")); i++)
                    Thread.Sleep(100);
                // Both ends use 38400 baud; the device answers on the -dev end, the driver opens
                // the other.
                device.StartSerial(host + "-dev", 38400);
                var serial = new SerialPortHandler { PortName = host, BaudRate = 38400 };
                serial.OpenSerialPort();
                var relay = new Vpr100(3);
                Assert.True(relay.RequestAndParseModelCode(serial));
                Assert.True(relay.RequestAndParseStatusData(serial));
                Assert.True(relay.RequestAndParseRelayStatusData(serial));
                Assert.True(relay.RequestAndParseSettingsData(serial));
                Assert.True(relay.RequestAndParseSwitchSettingsData(serial));
                Assert.True(relay.RequestAndParseFaultRecords(serial));
                Assert.True(relay.RequestAndParseEventRecords(serial));
                AssertReadValues(relay);

                SetNewSettings(relay);
                Assert.True(relay.WriteSettings(serial));
                Assert.True(relay.WriteSwitchSettings(serial));
                AssertWritten(device);
                // A single write to 104 must replace the 20 carried by the block write, as the
                // next assert shows.
                Assert.True(relay.WriteSingleSetting(serial, 104, 25));
                Assert.Equal(25, device[3, 104]);
                relay.CloseConnection(serial, serial, null);
            }
            finally
            {
                device.Stop();
                // Killing socat removes the pty pair after the device has closed its end.
                socat.Kill();
            }
        }

        [Fact]
        public void EventRecordsWithABadClockAreMarkedEmpty()
        {
            var device = NewDevice();
            int port = device.StartTcp(0);
            try
            {
                var tcp = new TcpIpHandler { TimeOut = 2000 };
                tcp.OpenConnection("127.0.0.1", port);
                var relay = new Vpr100(3);
                relay.RequestAndParseModelCode(tcp);
                // Return values are ignored here; only what CheckRCRDLimits does to the parsed
                // records is checked.
                relay.RequestAndParseEventRecords(tcp);

                relay.CheckRCRDLimits();

                // Record 3 has month 13: it shows what code 0 maps to; the good records keep theirs.
                var events = VoltageProtectionRelayBase.GetJsonObjVoltageRelayEventRecord(relay.GetJsonEventRecordString());
                Assert.Equal("Empty", events[2].RecordDesc);
                Assert.Equal("Settings changed", events[1].RecordDesc);
                tcp.Close();
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
