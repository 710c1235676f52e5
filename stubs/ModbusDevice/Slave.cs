// Stand-in for a Modbus device (power meter, PFR or relay): the slave itself. Each loaded register file (the
// device's input) gives one unit address and its holding-register table; 0x03 and 0x04 read that table, 0x06 and
// 0x10 write it. Other function codes get exception 01, registers past the table exception 02, and requests for
// an address with no file get no reply. The transports (Modbus TCP, Modbus RTU) are in SlaveTransports.cs.
using System;
using System.Collections.Generic;
using System.IO;

namespace ModbusDevice
{
    public partial class Slave
    {
        private readonly Dictionary<byte, ushort[]> _tables = new Dictionary<byte, ushort[]>();
        private readonly object _lock = new object();

        /// <summary>Raised after a write (0x06 or 0x10) is applied: unit address, first register, values written.</summary>
        public event Action<byte, int, ushort[]> Written;

        /// <summary>Loads one register file; it serves the address the file names (a later file for the same address replaces it).</summary>
        public byte Load(string path)
        {
            using (var reader = new StreamReader(path))
                return Load(reader);
        }

        public byte Load(TextReader reader)
        {
            byte address;
            ushort[] table = RegisterFile.Read(reader, out address);
            lock (_lock)
                _tables[address] = table;
            return address;
        }

        /// <summary>Current value of one register of the slave at the given unit address.</summary>
        public ushort this[byte address, int register]
        {
            get
            {
                lock (_lock)
                    return _tables[address][register];
            }
        }

        /// <summary>
        /// Handles one request PDU (function code and data, no address, no CRC / MBAP header) for a unit address.
        /// Returns the reply PDU, or null when no slave has that address.
        /// </summary>
        private byte[] Process(byte address, byte[] pdu, int offset, int count)
        {
            byte fc = pdu[offset];
            int[] written = null;
            byte[] reply;
            lock (_lock)
            {
                ushort[] table;
                if (!_tables.TryGetValue(address, out table))
                    return null;

                switch (fc)
                {
                    case 0x03:
                    case 0x04:
                    {
                        if (count < 5)
                            return Exception(fc, 0x03);
                        int reg = Word(pdu, offset + 1);
                        int qty = Word(pdu, offset + 3);
                        if (qty < 1 || qty > 125)
                            return Exception(fc, 0x03);
                        if (reg + qty > table.Length)
                            return Exception(fc, 0x02);
                        reply = new byte[2 + qty * 2];
                        reply[0] = fc;
                        reply[1] = (byte)(qty * 2);
                        for (int i = 0; i < qty; i++)
                        {
                            reply[2 + i * 2] = (byte)(table[reg + i] >> 8);
                            reply[3 + i * 2] = (byte)table[reg + i];
                        }
                        return reply;
                    }
                    case 0x06:
                    {
                        if (count < 5)
                            return Exception(fc, 0x03);
                        int reg = Word(pdu, offset + 1);
                        if (reg >= table.Length)
                            return Exception(fc, 0x02);
                        table[reg] = (ushort)Word(pdu, offset + 3);
                        written = new[] { reg, 1 };
                        reply = new byte[5];
                        Array.Copy(pdu, offset, reply, 0, 5);
                        break;
                    }
                    case 0x10:
                    {
                        if (count < 6)
                            return Exception(fc, 0x03);
                        int reg = Word(pdu, offset + 1);
                        int qty = Word(pdu, offset + 3);
                        int byteCount = pdu[offset + 5];
                        if (qty < 1 || qty > 123 || byteCount != qty * 2 || count < 6 + byteCount)
                            return Exception(fc, 0x03);
                        if (reg + qty > table.Length)
                            return Exception(fc, 0x02);
                        for (int i = 0; i < qty; i++)
                            table[reg + i] = (ushort)Word(pdu, offset + 6 + i * 2);
                        written = new[] { reg, qty };
                        reply = new byte[5];
                        Array.Copy(pdu, offset, reply, 0, 5);
                        break;
                    }
                    default:
                        return Exception(fc, 0x01);
                }
            }

            Action<byte, int, ushort[]> handler = Written;
            if (handler != null)
            {
                var values = new ushort[written[1]];
                for (int i = 0; i < values.Length; i++)
                    values[i] = (ushort)Word(pdu, offset + (fc == 0x06 ? 3 : 6) + i * 2);
                handler(address, written[0], values);
            }
            return reply;
        }

        private static int Word(byte[] b, int i)
        {
            return (b[i] << 8) | b[i + 1];
        }

        private static byte[] Exception(byte fc, byte code)
        {
            return new[] { (byte)(fc | 0x80), code };
        }
    }
}
