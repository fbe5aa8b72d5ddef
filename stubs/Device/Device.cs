// Stand-in for the measurement module on the serial line: a device, not rebuilt here. It creates a
// pseudo-terminal, links it as the port name (e.g. COM1) in the working directory, where Mono's
// SerialPort opens "COM1", and answers requests from a plain bank of 16-bit registers
// 0x0000-0x01FF with its own CRC16 (0xA001, start 0xFFFF, low byte first):
//   0x03 read, 0x06 write one, 0x10 write many, 0x50 version (its ASCII characters, six at most),
//   0x21-0x24 echoed; anything else, or registers outside the bank, gets F8 80 00 CRC.
// Run: mono Device.exe COM1 VERSION [ADDR=VALUE ...]  (hex 0x.. or decimal, negatives allowed);
// it serves until killed. Tests create the class in-process. The program needs ptyfix.so
// (LD_PRELOAD) to open the pseudo-terminal.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Device : IDisposable
    {
        public const int Size = 0x200;
        /// <summary>The register bank, all 0 at start.</summary>
        public readonly ushort[] Registers = new ushort[Size];

        private readonly string _link;
        private readonly string _version;
        private readonly int _master;
        private readonly int _slave;
        private readonly Thread _thread;
        private volatile bool _stop;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc")] private static extern int poll(int[] fds, uint count, int timeout);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);

        private const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1;

        public Device(string portName, string version)
        {
            _version = version;
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
                throw new IOException("no pseudo-terminal: " + Marshal.GetLastWin32Error());
            string slaveName = Marshal.PtrToStringAnsi(ptsname(_master));
            // Held open for the whole run, so the master never reads EIO while the program closes
            // and reopens the port.
            _slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(_slave, termios);
            cfmakeraw(termios);
            tcsetattr(_slave, 0, termios);
            _link = Path.GetFullPath(portName);
            File.Delete(_link);
            if (symlink(slaveName, _link) != 0)
                throw new IOException("cannot link " + _link + ": " + Marshal.GetLastWin32Error());
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public void Dispose()
        {
            _stop = true;
            _thread.Join();
            File.Delete(_link);
            close(_slave);
            close(_master);
        }

        private void Serve()
        {
            List<byte> buf = new List<byte>();
            byte[] chunk = new byte[512];
            int[] pfd = new int[2];
            while (!_stop)
            {
                pfd[0] = _master;
                pfd[1] = POLLIN;
                if (poll(pfd, 1, 100) <= 0 || ((pfd[1] >> 16) & POLLIN) == 0)
                {
                    // A frame left incomplete for 100 ms is dropped, so the line resynchronises.
                    buf.Clear();
                    continue;
                }
                int n = (int)read(_master, chunk, (IntPtr)chunk.Length);
                for (int i = 0; i < n; i++)
                    buf.Add(chunk[i]);
                while (buf.Count >= 2)
                {
                    int need = FrameLength(buf);
                    if (need < 0)
                    {
                        buf.Clear();
                        Send(Refusal());
                        break;
                    }
                    if (buf.Count < need)
                        break;
                    byte[] frame = buf.GetRange(0, need).ToArray();
                    buf.RemoveRange(0, need);
                    if (Crc16(frame, need - 2) == (frame[need - 2] | frame[need - 1] << 8))
                        Send(Answer(frame));
                }
            }
        }

        /// <summary>Length of the request that starts buf, by function code; -1 for an unknown one.</summary>
        private static int FrameLength(List<byte> buf)
        {
            switch (buf[1])
            {
                case 0x03: case 0x06: case 0x21: return 8;
                case 0x10: return buf.Count < 7 ? 7 : 9 + buf[6];
                case 0x50: case 0x24: return 5;
                case 0x22: return 10;
                case 0x23: return 9;
                default: return -1;
            }
        }

        private byte[] Answer(byte[] frame)
        {
            if (frame[1] == 0x50)
            {
                // The version's characters, six at most, after their count.
                string version = _version.Length > 6 ? _version.Substring(0, 6) : _version;
                byte[] body = new byte[3 + version.Length];
                new byte[] { 0xF8, 0x50, (byte)version.Length }.CopyTo(body, 0);
                Encoding.ASCII.GetBytes(version).CopyTo(body, 3);
                return WithCrc(body);
            }
            if (frame[1] > 0x10)
                return frame;
            int start = frame[2] << 8 | frame[3];
            int count = frame[4] << 8 | frame[5];
            switch (frame[1])
            {
                case 0x03:
                    if (count == 0 || start + count > Size)
                        return Refusal();
                    List<byte> reply = new List<byte> { 0xF8, 0x03, (byte)(2 * count) };
                    for (int i = 0; i < count; i++)
                    {
                        reply.Add((byte)(Registers[start + i] >> 8));
                        reply.Add((byte)Registers[start + i]);
                    }
                    return WithCrc(reply.ToArray());
                case 0x06:
                    if (start >= Size)
                        return Refusal();
                    Registers[start] = (ushort)count;
                    return frame;
                default: // 0x10
                    if (start + count > Size || frame[6] != 2 * count)
                        return Refusal();
                    for (int i = 0; i < count; i++)
                        Registers[start + i] = (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]);
                    return WithCrc(new byte[] { 0xF8, 0x10, frame[2], frame[3], frame[4], frame[5] });
            }
        }

        private static byte[] Refusal()
        {
            return WithCrc(new byte[] { 0xF8, 0x80, 0x00 });
        }

        private static byte[] WithCrc(byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            int crc = Crc16(body, body.Length);
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        private static int Crc16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        private void Send(byte[] frame)
        {
            write(_master, frame, (IntPtr)frame.Length);
        }

        public static void Main(string[] args)
        {
            Device device = new Device(args[0], args[1]);
            for (int i = 2; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                device.Registers[Parse(pair[0])] = (ushort)Parse(pair[1]);
            }
            Console.WriteLine("device on " + args[0] + ", version " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        private static int Parse(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : Int32.Parse(text);
        }
    }
}
