// Stand-in for a Modbus device (power meter, PFR or relay): the command line. The register files are its input:
//   mono ModbusDevice.exe --tcp 5021 [--serial /tmp/ttyB --baud 38400] file.txt [file2.txt ...]
// Each file is one slave address on the same TCP port / serial port. Runs until killed; prints one line per
// write it applies.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ModbusDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int tcpPort = -1;
            string serial = null;
            int baud = 38400;
            var files = new List<string>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--tcp": tcpPort = int.Parse(args[++i]); break;
                        case "--serial": serial = args[++i]; break;
                        case "--baud": baud = int.Parse(args[++i]); break;
                        default: files.Add(args[i]); break;
                    }
                }
            }
            catch (Exception)
            {
                files.Clear();
            }
            if (files.Count == 0 || (tcpPort < 0 && serial == null))
            {
                Console.Error.WriteLine("usage: ModbusDevice.exe [--tcp PORT] [--serial PORTNAME [--baud 38400]] file.txt [file2.txt ...]");
                return 2;
            }

            var slave = new Slave();
            try
            {
                foreach (string file in files)
                    Console.Error.WriteLine("{0}: unit {1}", file, slave.Load(file));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            slave.Written += (unit, register, values) =>
                Console.WriteLine("write unit {0} register {1}: {2}", unit, register,
                    string.Join(" ", Array.ConvertAll(values, v => v.ToString())));

            if (tcpPort >= 0)
                Console.Error.WriteLine("Modbus TCP on 127.0.0.1:{0}", slave.StartTcp(tcpPort));
            if (serial != null)
            {
                slave.StartSerial(serial, baud);
                Console.Error.WriteLine("Modbus RTU on {0} at {1} baud", serial, baud);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
