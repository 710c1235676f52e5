/*
 * Tests the TCP and serial communication handlers against fake devices: a loopback listener thread
 * stands in for a Modbus TCP device, and a socat pty pair gives the serial handler a port whose
 * other end a test thread answers. The TCP tests check that a reply for another transaction is
 * skipped, and that a silent device yields false plus a failure message. The serial tests pin the
 * CRC byte order and check that SendSerialDataAndRead returns false for a reply with a bad CRC,
 * another address or an exception function code, and true for an echoed write.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FenneLix.Common.Communication;
using Xunit;

namespace FenneLix.Tests
{
    public class CommunicationTests
    {
        /// <summary>
        /// txData is not used. The length field 6 counts the unit byte 5 and the five PDU bytes, so
        /// the frame is 6 header bytes plus 6, 12 in all.
        /// </summary>
        private static byte[] ReadRequest(byte[] txData)
        {
            // addr 03 0000 0002 in a Modbus TCP frame; the handler fills the transaction id.
            return new byte[] { 0, 0, 0, 0, 0, 6, 5, 3, 0, 0, 0, 2 };
        }

        [Fact]
        public void TcpReplyIsMatchedByTransactionAndUnit()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The device thread reads the 12-byte request and answers with two 13-byte replies,
            // each with length 7: unit, function, byte count 4 and four data bytes.
            var device = new Thread(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var request = new byte[12];
                    stream.Read(request, 0, 12);
                    // First a reply for another transaction, then the one that matches.
                    stream.Write(new byte[] { (byte)(request[0] ^ 0xFF), request[1], 0, 0, 0, 7, 5, 3, 4, 9, 9, 9, 9 }, 0, 13);
                    // The pause sends the stray reply and the matching one apart on the stream.
                    Thread.Sleep(100);
                    stream.Write(new byte[] { request[0], request[1], 0, 0, 0, 7, 5, 3, 4, 0, 1, 0, 2 }, 0, 13);
                    // Holds the connection open while the handler reads, before the using block
                    // closes it.
                    Thread.Sleep(300);
                }
            });
            device.Start();

            var handler = new TcpIpHandler { TimeOut = 2000 };
            handler.OpenConnection("127.0.0.1", port);
            var rx = new byte[1024];
            // True only if the handler passes over the first reply, whose first transaction byte
            // is flipped by XOR 0xFF, and takes the second.
            bool ok = handler.SendAndReceiveData(ReadRequest(null), ref rx);

            Assert.True(ok);
            // Offset 6 skips transaction id, protocol and length, so the seven bytes compared are
            // unit 5, function 3, byte count 4 and registers 0x0001 and 0x0002.
            Assert.Equal(new byte[] { 5, 3, 4, 0, 1, 0, 2 }, new ArraySegment<byte>(rx, 6, 7));
            // Callers reconnect with these, so the connection's address is kept in them.
            Assert.Equal("127.0.0.1", handler.IPAddr.ToString());
            Assert.Equal(port, handler.PortNo);
            device.Join();
            listener.Stop();
        }

        [Fact]
        public void TcpSilentDeviceGivesFalseAndMessage()
        {
            // The listener never accepts or answers, so the handler connects but gets no reply
            // within TimeOut 300.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var handler = new TcpIpHandler { TimeOut = 300 };
            handler.OpenConnection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            var rx = new byte[1024];

            Assert.False(handler.SendAndReceiveData(ReadRequest(null), ref rx));
            Assert.False(string.IsNullOrEmpty(handler.FailToReadMessage));
            listener.Stop();
        }

        [Fact]
        public void Crc16IsModbusCrc()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0, 0 };
            byte high = 0, low = 0;
            // The second argument is the index of the last byte covered, so 5 covers the six
            // request bytes 01 03 0000 000A; the expected CRC is low byte 0xC5, high byte 0xCD.
            SerialPortHandler.Crc16(frame, 5, ref high, ref low);
            Assert.Equal(0xC5, low);
            Assert.Equal(0xCD, high);
        }

        /// <summary>A pty pair from socat: the handler opens one end, the test answers on the other.</summary>
        private sealed class PtyPair : IDisposable
        {
            private readonly Process mSocat;
            /// <summary>
            /// Eight hex characters of a new GUID give each pair its own link path in the temp
            /// directory.
            /// </summary>
            public readonly string HostEnd = Path.Combine(Path.GetTempPath(), "fl-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            public readonly string DeviceEnd;

            public PtyPair()
            {
                DeviceEnd = HostEnd + "-dev";
                // socat joins two raw ptys with echo off and links them at HostEnd and DeviceEnd;
                // bytes written on one end are read on the other.
                mSocat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={HostEnd} pty,raw,echo=0,link={DeviceEnd}") { UseShellExecute = false });
                // Polls up to 50 times at 100 ms, about 5 s, until both links exist.
                for (int i = 0; i < 50 && !(File.Exists(HostEnd) && File.Exists(DeviceEnd)); i++)
                    Thread.Sleep(100);
            }

            public void Dispose()
            {
                mSocat.Kill();
            }
        }

        /// <summary>
        /// Runs one request and reply: the device thread reads exactly request.Length bytes at
        /// 38400 baud, answers with reply(received) and keeps the port open 500 ms while the
        /// handler reads.
        /// </summary>
        private static bool Exchange(PtyPair pty, byte[] request, Func<byte[], byte[]> reply)
        {
            var device = new Thread(() =>
            {
                using (var port = new SerialPort(pty.DeviceEnd, 38400) { ReadTimeout = 3000 })
                {
                    port.Open();
                    var received = new byte[request.Length];
                    int count = 0;
                    while (count < received.Length)
                        count += port.Read(received, count, received.Length - count);
                    byte[] answer = reply(received);
                    port.Write(answer, 0, answer.Length);
                    Thread.Sleep(500);
                }
            });
            device.Start();
            // Gives the device thread time to open its end before the handler writes.
            Thread.Sleep(200);
            var handler = new SerialPortHandler { PortName = pty.HostEnd, BaudRate = 38400 };
            handler.OpenSerialPort();
            bool ok = handler.SendSerialDataAndRead(request, 1);
            device.Join();
            return ok;
        }

        private static byte[] WithCrc(params byte[] body)
        {
            var frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            // Appends the CRC over body bytes 0 to body.Length-1, low byte first and high byte
            // last, as the frame goes on the wire.
            SerialPortHandler.Crc16(frame, body.Length - 1, ref frame[body.Length + 1], ref frame[body.Length]);
            return frame;
        }

        [Fact]
        public void SerialReplyIsCheckedForAddressCrcAndException()
        {
            using (var pty = new PtyPair())
            {
                byte[] read = { 1, 3, 0, 0, 0, 1, 0, 0 };
                // A good reply: address 1, function 3, byte count 2, one register 0x1234.
                Assert.True(Exchange(pty, read, rq => WithCrc(1, 3, 2, 0x12, 0x34)));
                // Flipping bit 0 of byte 4 turns 0x34 into 0x35, so the stored CRC no longer
                // matches.
                Assert.False(Exchange(pty, read, rq => { var r = WithCrc(1, 3, 2, 0x12, 0x34); r[4] ^= 1; return r; }));
                // Address 2 differs from the request's address 1.
                Assert.False(Exchange(pty, read, rq => WithCrc(2, 3, 2, 0x12, 0x34)));
                // 0x83 is function 3 with the high bit set, an exception reply carrying code 2.
                Assert.False(Exchange(pty, read, rq => WithCrc(1, 0x83, 2)));
                // A write reply echoes the request; it is read whole and its CRC checked.
                byte[] write = { 1, 6, 0, 0x10, 0x01, 0x90, 0, 0 };
                Assert.True(Exchange(pty, write, rq => rq));
            }
        }
    }
}
