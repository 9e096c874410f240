// Stand-in for System.IO.Ports.SerialPort (the serial driver), compiled in when not building on
// Windows: Mono's never raises DataReceived and cannot open a pseudo-terminal. Being part of the
// program, it takes the place of the class in System.dll; Mono's enums and event types stay.
// Only what the project calls. Open opens PortName as a terminal through libc, and a background
// thread raises DataReceived when bytes arrive, as the Windows driver does.
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    /// <summary>
    /// Open opens PortName through libc and starts a thread that copies incoming bytes into the
    /// shared input list. Read and ReadLine take bytes from that list under its lock, and ReadLine
    /// waits on the pulses that thread sends.
    /// </summary>
    public class SerialPort : Component
    {
        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;
        const int O_NONBLOCK = 0x800;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", EntryPoint = "open")]
        static extern int OpenTerminal(string path, int flags);

        [DllImport("libc", EntryPoint = "close")]
        static extern int CloseTerminal(int fd);

        [DllImport("libc", EntryPoint = "poll")]
        static extern int Poll(ref PollFd fds, uint count, int timeout);

        [DllImport("libc", EntryPoint = "read")]
        static extern IntPtr ReadTerminal(int fd, byte[] buffer, IntPtr count);

        [DllImport("libc", EntryPoint = "write")]
        static extern IntPtr WriteTerminal(int fd, byte[] buffer, IntPtr count);

        readonly List<byte> input = new List<byte>();
        int fd = -1;
        volatile bool closing;
        Thread reader;

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public string PortName { get; set; }

        /// <summary>
        /// BaudRate, the other line settings and WriteTimeout are only stored here, and the
        /// terminal is never set to them, unlike the real class, which applies them when the port
        /// opens.
        /// </summary>
        public int BaudRate { get; set; }

        public int DataBits { get; set; }

        public StopBits StopBits { get; set; }

        public Parity Parity { get; set; }

        public bool DtrEnable { get; set; }

        public bool RtsEnable { get; set; }

        /// <summary>
        /// This starts at 0, unlike the real default of -1, which waits forever; here both 0 and -1
        /// make ReadLine throw at once when no whole line is buffered.
        /// </summary>
        public int ReadTimeout { get; set; }

        public int WriteTimeout { get; set; }

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int BytesToRead
        {
            get
            {
                lock (input)
                {
                    return input.Count;
                }
            }
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            int handle = OpenTerminal(PortName ?? "", O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (handle < 0)
            {
                throw new IOException("The port '" + PortName + "' does not exist.");
            }
            fd = handle;
            closing = false;
            reader = new Thread(() => ReadLoop(handle));
            reader.IsBackground = true;
            reader.Start();
        }

        void ReadLoop(int handle)
        {
            PollFd poller = new PollFd { fd = handle, events = POLLIN };
            byte[] chunk = new byte[4096];
            SerialDataReceivedEventArgs chars = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            while (!closing)
            {
                if (Poll(ref poller, 1, 100) <= 0)
                {
                    continue;
                }
                // A hang-up or an error (the device went away) ends the reading; the port stays
                // open until the program closes it.
                int count = (poller.revents & POLLIN) == 0 ? -1 : (int)ReadTerminal(handle, chunk, (IntPtr)chunk.Length);
                if (count <= 0 || closing)
                {
                    return;
                }
                lock (input)
                {
                    input.AddRange(new ArraySegment<byte>(chunk, 0, count));
                    Monitor.PulseAll(input);
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null)
                {
                    handler(this, chars);
                }
            }
        }

        public void Close()
        {
            if (fd < 0)
            {
                return;
            }
            closing = true;
            if (reader != Thread.CurrentThread)
            {
                reader.Join();
            }
            CloseTerminal(fd);
            fd = -1;
            DiscardInBuffer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public void DiscardInBuffer()
        {
            lock (input)
            {
                input.Clear();
            }
        }

        public void DiscardOutBuffer()
        {
            // Each write goes out before WriteLine returns, so nothing waits here.
        }

        /// <summary>
        /// This returns at once, with 0 when nothing is buffered, where the real Read waits up to
        /// ReadTimeout for at least one byte.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (input)
            {
                count = Math.Min(count, input.Count);
                input.CopyTo(0, buffer, offset, count);
                input.RemoveRange(0, count);
                return count;
            }
        }

        /// <summary>
        /// Waits up to ReadTimeout milliseconds for a line ending in "\n", and gives it without it.
        /// </summary>
        public string ReadLine()
        {
            DateTime end = DateTime.Now.AddMilliseconds(ReadTimeout);
            lock (input)
            {
                int newline;
                while ((newline = input.IndexOf((byte)'\n')) < 0)
                {
                    TimeSpan left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(input, left))
                    {
                        throw new TimeoutException("The operation has timed out.");
                    }
                }
                string line = Encoding.ASCII.GetString(input.GetRange(0, newline).ToArray());
                input.RemoveRange(0, newline + 1);
                return line;
            }
        }

        public void WriteLine(string text)
        {
            if (fd < 0)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\n");
            if ((int)WriteTerminal(fd, bytes, (IntPtr)bytes.Length) != bytes.Length)
            {
                throw new IOException("Writing to the port '" + PortName + "' failed.");
            }
        }
    }
}
