// Stand-in for a Modbus device (power meter, PFR or relay): the wire side of the slave whose registers come from
// the register files. Modbus TCP on the loopback address (MBAP header: transaction id, protocol 0, length, unit id;
// each reply goes out in one Send) and Modbus RTU on a serial port (address, PDU, CRC16 poly 0xA001 low byte
// first; request frames are delimited by their function code; each reply goes out in one Write).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusDevice
{
    public partial class Slave
    {
        private const int SerialGapMs = 50;     // silence that ends a frame of unknown length / drops a broken one

        private readonly List<TcpListener> _listeners = new List<TcpListener>();
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly List<SerialLine> _ports = new List<SerialLine>();
        private readonly List<Thread> _threads = new List<Thread>();
        private volatile bool _running;

        /// <summary>Listens for Modbus TCP on 127.0.0.1:port (0 picks a free port); returns the port listened on.</summary>
        public int StartTcp(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            _running = true;
            lock (_listeners)
                _listeners.Add(listener);
            StartThread(() => AcceptLoop(listener), "modbus-tcp-accept");
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>Answers Modbus RTU on a serial port (8 data bits, no parity, one stop bit).</summary>
        public void StartSerial(string portName, int baud)
        {
            var port = new SerialLine(portName, baud);
            _running = true;
            lock (_listeners)
                _ports.Add(port);
            StartThread(() => SerialLoop(port), "modbus-rtu-" + portName);
        }

        public void Stop()
        {
            _running = false;
            lock (_listeners)
            {
                foreach (TcpListener l in _listeners) l.Stop();
                foreach (TcpClient c in _clients) c.Close();
                _listeners.Clear();
                _clients.Clear();
            }
            Thread[] threads;
            lock (_threads)
            {
                threads = _threads.ToArray();
                _threads.Clear();
            }
            foreach (Thread t in threads)
                t.Join(2000);
            lock (_listeners)
            {
                foreach (SerialLine p in _ports) p.Dispose();
                _ports.Clear();
            }
        }

        private void StartThread(ThreadStart body, string name)
        {
            var t = new Thread(body) { IsBackground = true, Name = name };
            lock (_threads)
                _threads.Add(t);
            t.Start();
        }

        // ---------------------------------------------------------------- Modbus TCP

        private void AcceptLoop(TcpListener listener)
        {
            while (_running)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;     // listener stopped
                }
                client.NoDelay = true;
                lock (_listeners)
                    _clients.Add(client);
                StartThread(() => ServeTcp(client), "modbus-tcp-client");
            }
        }

        private void ServeTcp(TcpClient client)
        {
            try
            {
                Stream stream = client.GetStream();
                var header = new byte[6];
                var body = new byte[256];
                while (_running)
                {
                    if (!ReadExactly(stream, header, 6))
                        break;
                    int protocol = Word(header, 2);
                    int length = Word(header, 4);       // unit id + PDU
                    if (protocol != 0 || length < 2 || length > body.Length)
                        break;
                    if (!ReadExactly(stream, body, length))
                        break;

                    byte[] pdu = Process(body[0], body, 1, length - 1);
                    if (pdu == null)
                        continue;
                    var reply = new byte[7 + pdu.Length];
                    reply[0] = header[0];
                    reply[1] = header[1];
                    reply[4] = (byte)((pdu.Length + 1) >> 8);
                    reply[5] = (byte)(pdu.Length + 1);
                    reply[6] = body[0];
                    Array.Copy(pdu, 0, reply, 7, pdu.Length);
                    client.Client.Send(reply);
                }
            }
            catch (Exception)
            {
                // connection reset or closed by Stop
            }
            finally
            {
                client.Close();
                lock (_listeners)
                    _clients.Remove(client);
            }
        }

        private static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buffer, got, count - got);
                if (n <= 0)
                    return false;
                got += n;
            }
            return true;
        }

        // ---------------------------------------------------------------- Modbus RTU

        private void SerialLoop(SerialLine port)
        {
            var frame = new byte[300];
            while (_running)
            {
                int first;
                try
                {
                    first = port.ReadByte(100);     // wake up now and then to see whether Stop was called
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    if (!_running) return;
                    Thread.Sleep(100);
                    continue;
                }

                int length;
                try
                {
                    length = ReadRtuFrame(port, frame, (byte)first);
                }
                catch (Exception)
                {
                    continue;                       // frame broken off: drop it
                }

                if (length < 4 || Crc16(frame, length - 2) != (frame[length - 2] | (frame[length - 1] << 8)))
                    continue;                       // bad CRC: a slave stays silent

                byte[] pdu = Process(frame[0], frame, 1, length - 3);
                if (pdu == null)
                    continue;
                var reply = new byte[pdu.Length + 3];
                reply[0] = frame[0];
                Array.Copy(pdu, 0, reply, 1, pdu.Length);
                int crc = Crc16(reply, reply.Length - 2);
                reply[reply.Length - 2] = (byte)crc;
                reply[reply.Length - 1] = (byte)(crc >> 8);
                try
                {
                    port.Write(reply);
                }
                catch (Exception)
                {
                    if (!_running) return;
                }
            }
        }

        // Reads the rest of a request frame whose address byte is already in; returns the frame length with CRC.
        // The length follows from the function code; an unknown function runs until the line goes quiet.
        private static int ReadRtuFrame(SerialLine port, byte[] frame, byte address)
        {
            frame[0] = address;
            frame[1] = (byte)port.ReadByte(SerialGapMs);
            switch (frame[1])
            {
                case 0x03:
                case 0x04:
                case 0x06:
                    ReadBytes(port, frame, 2, 6);               // reg(2) value-or-count(2) crc(2)
                    return 8;
                case 0x10:
                    ReadBytes(port, frame, 2, 5);               // reg(2) count(2) byteCount
                    ReadBytes(port, frame, 7, frame[6] + 2);    // data, crc(2)
                    return 9 + frame[6];
                default:
                    int n = 2;
                    try
                    {
                        while (n < frame.Length)
                        {
                            int b = port.ReadByte(SerialGapMs);
                            frame[n++] = (byte)b;
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                    return n;
            }
        }

        private static void ReadBytes(SerialLine port, byte[] buffer, int offset, int count)
        {
            for (int i = 0; i < count; i++)
                buffer[offset + i] = (byte)port.ReadByte(SerialGapMs);
        }

        /// <summary>Modbus CRC16: init 0xFFFF, polynomial 0xA001 (reflected), over bytes 0..count-1.</summary>
        private static int Crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
