// Stand-in for a Modbus device (power meter, PFR or relay): the serial line the slave answers on (its registers
// come from the register files). A System.IO.Ports.SerialPort (8N1) where the port opens; where it does not -- a
// pseudo-terminal such as a socat pty under Mono, whose SerialPort.Open always sets DTR and fails with "Inappropriate
// ioctl for device" -- the path is opened with libc open/poll/read/write (socat already set the pty raw).
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace ModbusDevice
{
    internal sealed class SerialLine : IDisposable
    {
        private readonly SerialPort _port;
        private readonly int _fd = -1;

        public SerialLine(string portName, int baud)
        {
            var port = new SerialPort(portName, baud, Parity.None, 8, StopBits.One) { WriteTimeout = 1000 };
            try
            {
                port.Open();
                _port = port;
            }
            catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(portName))
            {
                _fd = open(portName, O_RDWR | O_NOCTTY);
                if (_fd < 0)
                    throw new IOException("cannot open " + portName + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
        }

        /// <summary>Next byte from the line; TimeoutException when none comes within timeoutMs.</summary>
        public int ReadByte(int timeoutMs)
        {
            if (_port != null)
            {
                _port.ReadTimeout = timeoutMs;
                return _port.ReadByte();
            }

            var fds = new[] { new PollFd { fd = _fd, events = POLLIN } };
            int ready = poll(fds, 1, timeoutMs);
            if (ready < 0)
                throw new IOException("poll failed (errno " + Marshal.GetLastWin32Error() + ")");
            if (ready == 0)
                throw new TimeoutException();
            var b = new byte[1];
            if ((long)read(_fd, b, (IntPtr)1) != 1)
                throw new IOException("read failed (errno " + Marshal.GetLastWin32Error() + ")");
            return b[0];
        }

        public void Write(byte[] data)
        {
            if (_port != null)
            {
                _port.Write(data, 0, data.Length);
                return;
            }
            if ((long)write(_fd, data, (IntPtr)data.Length) != data.Length)
                throw new IOException("write failed (errno " + Marshal.GetLastWin32Error() + ")");
        }

        public void Dispose()
        {
            if (_port != null)
                _port.Close();
            else if (_fd >= 0)
                close(_fd);
        }

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
    }
}
