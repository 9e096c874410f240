// Stand-in for the 2x device itself. It makes a pseudo-terminal in raw mode, plugs in the way
// Windows' USB serial driver registers a port (HKLM\SYSTEM\CurrentControlSet\Enum\USB\
// VID_03EB&PID_2404\<instance>\Device Parameters, value PortName = the terminal's path), prints
// each command it gets and answers as the main window expects. It takes a firmware update as
// Intel HEX records, one a line, answering "OK" or "ER" for each. Enter, end of input or Ctrl+C
// unplugs it. Under Mono: mono Device.exe [start mode 0-5] [six-character firmware version]
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace NRF0.Device
{
    /// <summary>
    /// Main reads the start mode and version, builds one Factory image per mode and registers the
    /// terminal as a port, then only waits to be unplugged. Listen runs on its own thread, splits
    /// what it reads into lines at "\n", drops a trailing "\r" and hands each line to Answer.
    /// Answer replies to HEX records with three bytes, and to G3#, T and L# with a 256-byte frame.
    /// A W command patches the current mode's image through RegisterOffsets and gets no reply, and
    /// any other command is ignored. Flash writes data records into a 64 KB buffer whose addresses
    /// wrap, and prints the byte total at the end-of-file record.
    /// </summary>
    static class Program
    {
        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;

        [DllImport("libc", EntryPoint = "posix_openpt")]
        static extern int OpenPseudoTerminal(int flags);

        [DllImport("libc", EntryPoint = "grantpt")]
        static extern int Grant(int fd);

        [DllImport("libc", EntryPoint = "unlockpt")]
        static extern int Unlock(int fd);

        [DllImport("libc", EntryPoint = "ptsname")]
        static extern IntPtr TerminalName(int fd);

        [DllImport("libc", EntryPoint = "open")]
        static extern int OpenTerminal(string path, int flags);

        [DllImport("libc", EntryPoint = "tcgetattr")]
        static extern int GetAttributes(int fd, byte[] termios);

        [DllImport("libc", EntryPoint = "cfmakeraw")]
        static extern void MakeRaw(byte[] termios);

        [DllImport("libc", EntryPoint = "tcsetattr")]
        static extern int SetAttributes(int fd, int when, byte[] termios);

        [DllImport("libc", EntryPoint = "read")]
        static extern IntPtr ReadTerminal(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", EntryPoint = "write")]
        static extern IntPtr WriteTerminal(int fd, byte[] buffer, IntPtr count);

        /// <summary>
        /// Where a W command's register is kept in the image the form reads back.
        /// </summary>
        static readonly int[,] RegisterOffsets = { { 0x08, 0x0B }, { 0x0A, 0x1A }, { 0x0B, 0x1D }, { 0xE3, 0x23 }, { 0x17, 0x14 }, { 0x18, 0x17 } };

        /// <summary>
        /// How many bytes of an image a frame of 256 carries: 251 at most.
        /// </summary>
        const int Sent = 251;

        static byte[][] images;
        static readonly byte[] flash = new byte[0x10000];
        static int received;
        static int mode;
        static byte[] version;
        static int terminal;

        static byte[] Factory()
        {
            byte[] image = new byte[256];
            image[0x05] = 0x80;
            image[0x08] = 0x80;
            image[0x0B] = 0x80;
            image[0x14] = 0x40;
            image[0x1D] = 0x60;
            image[0x20] = 0x93;
            image[0x23] = 0xEF;
            image[0x26] = 0x08;
            return image;
        }

        static void Main(string[] args)
        {
            mode = args.Length > 0 ? int.Parse(args[0]) : 0;
            version = Encoding.ASCII.GetBytes((args.Length > 1 ? args[1] : "v1.0.0").PadRight(6).Substring(0, 6));
            images = Enumerable.Range(0, 6).Select(m => Factory()).ToArray();

            terminal = OpenPseudoTerminal(O_RDWR | O_NOCTTY);
            if (terminal < 0 || Grant(terminal) != 0 || Unlock(terminal) != 0)
            {
                Console.Error.WriteLine("No pseudo-terminal could be made.");
                Environment.Exit(1);
            }
            String port = Marshal.PtrToStringAnsi(TerminalName(terminal));
            // The terminal's own end stays open, so the port can be closed and opened again.
            int own = OpenTerminal(port, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            GetAttributes(own, termios);
            MakeRaw(termios);
            SetAttributes(own, 0, termios);

            String key = @"SYSTEM\CurrentControlSet\Enum\USB\VID_03EB&PID_2404\" + System.Diagnostics.Process.GetCurrentProcess().Id;
            using (RegistryKey parameters = Registry.LocalMachine.CreateSubKey(key + @"\Device Parameters"))
            {
                parameters.SetValue("PortName", port);
            }
            Console.WriteLine("The 2x device is on " + port);

            ManualResetEvent unplugged = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                unplugged.Set();
            };
            new Thread(() =>
            {
                Console.ReadLine();
                unplugged.Set();
            }) { IsBackground = true }.Start();
            new Thread(Listen) { IsBackground = true }.Start();

            unplugged.WaitOne();
            Registry.LocalMachine.DeleteSubKeyTree(key);
            Console.WriteLine("Unplugged.");
        }

        static void Listen()
        {
            byte[] chunk = new byte[1024];
            StringBuilder line = new StringBuilder();
            int count;
            while ((count = (int)ReadTerminal(terminal, chunk, (IntPtr)chunk.Length)) > 0)
            {
                foreach (char c in Encoding.ASCII.GetString(chunk, 0, count))
                {
                    if (c != '\n')
                    {
                        line.Append(c);
                        continue;
                    }
                    String command = line.ToString().TrimEnd('\r');
                    line.Clear();
                    Console.WriteLine(command);
                    Answer(command);
                }
            }
        }

        static void Answer(String command)
        {
            byte[] frame = new byte[256];
            if (command.StartsWith(":"))
            {
                byte[] reply = Encoding.ASCII.GetBytes(Flash(command) ? "OK\n" : "ER\n");
                WriteTerminal(terminal, reply, (IntPtr)reply.Length);
                return;
            }
            if (command == "G3#")
            {
                frame[0] = (byte)'G';
                frame[1] = (byte)'3';
                frame[4] = 16;
                frame[5] = (byte)mode;
                version.CopyTo(frame, 15);
            }
            else if (command.Length == 3 && command[0] == 'T' && command[1] >= '0' && command[1] <= '5' && command[2] == '#')
            {
                mode = command[1] - '0';
                frame[0] = (byte)'T';
                frame[1] = (byte)command[1];
                frame[4] = Sent;
                Array.Copy(images[mode], 0, frame, 5, Sent);
            }
            else if (command == "L#")
            {
                images[mode] = Factory();
                frame[0] = (byte)'L';
                frame[3] = Sent;
                Array.Copy(images[mode], 0, frame, 4, Sent);
            }
            else
            {
                if (command.StartsWith("W") && command.EndsWith("#"))
                {
                    // Waa,bb,rr,vv#: register rr gets value vv.
                    String[] fields = command.Substring(1, command.Length - 2).Split(',');
                    int register = Convert.ToInt32(fields[2], 16);
                    for (int i = 0; i < RegisterOffsets.GetLength(0); i++)
                    {
                        if (RegisterOffsets[i, 0] == register)
                        {
                            images[mode][RegisterOffsets[i, 1]] = Convert.ToByte(fields[3], 16);
                        }
                    }
                }
                return;
            }
            WriteTerminal(terminal, frame, (IntPtr)frame.Length);
        }

        /// <summary>
        /// Takes one Intel HEX record, :LLAAAATT, LL data bytes and a checksum that brings the sum
        /// of all its bytes to 0; says whether it was whole.
        /// </summary>
        static bool Flash(String record)
        {
            if (record.Length < 11 || record.Length % 2 == 0)
            {
                return false;
            }
            byte[] bytes = new byte[record.Length / 2];
            try
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = Convert.ToByte(record.Substring(1 + 2 * i, 2), 16);
                }
            }
            catch (FormatException)
            {
                return false;
            }
            if (bytes.Length != bytes[0] + 5 || bytes.Sum(b => b) % 256 != 0)
            {
                return false;
            }
            if (bytes[3] == 0x00)
            {
                int address = bytes[1] << 8 | bytes[2];
                for (int i = 0; i < bytes[0]; i++)
                {
                    flash[(address + i) & 0xFFFF] = bytes[4 + i];
                }
                received += bytes[0];
            }
            else if (bytes[3] == 0x01)
            {
                Console.WriteLine("Received " + received + " bytes of firmware.");
                received = 0;
            }
            return true;
        }
    }
}
