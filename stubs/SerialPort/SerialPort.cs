// Stand-in for System.IO.Ports.SerialPort (System.dll), used by the scoring machine drivers of
// wm_comport (COMPortSAM4000, COMPortRoehmLTS). Mono 6.8's SerialPort cannot open a pseudo-terminal
// (it sets DTR/RTS by ioctl: "Inappropriate ioctl for device") and never raises DataReceived on
// Linux. This one opens PortName as a file, e.g. /tmp/ttyWM of the socat pair
//   socat pty,raw,echo=0,link=/tmp/ttyWM pty,raw,echo=0,link=/tmp/ttyMASCHINE
// A reader thread buffers the bytes that arrive and another thread raises DataReceived once at
// least ReceivedBytesThreshold bytes wait, as the real port does on a thread of its own. The line
// settings (baud rate, parity, handshake, ...) are only kept: a pty has no line.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        // poll(2) lets the reader wait for data with a time limit, so Close can stop it.
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);

        private readonly Queue<byte> _puffer = new Queue<byte>();
        private readonly object _io = new object();
        private FileStream _stream;
        private int _fd;
        private Thread _leser, _melder;
        private bool _offen, _neu;

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; } = "COM1";
        public int BaudRate { get; set; } = 9600;
        public int DataBits { get; set; } = 8;
        public StopBits StopBits { get; set; } = StopBits.One;
        public Parity Parity { get; set; } = Parity.None;
        public Handshake Handshake { get; set; } = Handshake.None;
        public bool RtsEnable { get; set; }
        public bool DtrEnable { get; set; }
        public bool BreakState { get; set; }
        public bool DiscardNull { get; set; }
        public byte ParityReplace { get; set; } = 63;
        public string NewLine { get; set; } = "\n";
        public int ReadBufferSize { get; set; } = 4096;
        public int WriteBufferSize { get; set; } = 2048;
        public int ReadTimeout { get; set; } = -1;
        public int WriteTimeout { get; set; } = -1;
        public int ReceivedBytesThreshold { get; set; } = 1;

        // As the real port: ASCII until the driver sets another encoding.
        public Encoding Encoding { get; set; } = Encoding.ASCII;

        public bool IsOpen
        {
            get { return _offen; }
        }

        public Stream BaseStream
        {
            get
            {
                if (!_offen) throw new InvalidOperationException("The port is closed.");
                return _stream;
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (_puffer) return _puffer.Count;
            }
        }

        // Write sends at once, nothing waits.
        public int BytesToWrite
        {
            get { return 0; }
        }

        /// <summary>
        /// The pty stand-in /tmp/ttyWM when it exists, then the serial ports /dev/ttyS*.
        /// </summary>
        public static string[] GetPortNames()
        {
            List<string> namen = new List<string>();
            if (File.Exists("/tmp/ttyWM")) namen.Add("/tmp/ttyWM");
            if (Directory.Exists("/dev")) namen.AddRange(Directory.GetFiles("/dev", "ttyS*"));
            return namen.ToArray();
        }

        public void Open()
        {
            if (_offen) throw new InvalidOperationException("The port is already open.");
            _stream = new FileStream(PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            _fd = _stream.SafeFileHandle.DangerousGetHandle().ToInt32();
            lock (_puffer)
            {
                _puffer.Clear();
                _neu = false;
                _offen = true;
            }
            _leser = new Thread(Lesen);
            _leser.IsBackground = true;
            _leser.Start();
            _melder = new Thread(Melden);
            _melder.IsBackground = true;
            _melder.Start();
        }

        public void Close()
        {
            lock (_puffer)
            {
                if (!_offen) return;
                _offen = false;
                Monitor.PulseAll(_puffer);
            }
            if (Thread.CurrentThread != _leser) _leser.Join(2000);
            if (Thread.CurrentThread != _melder) _melder.Join(2000);
            lock (_io)
            {
                _stream.Close();
                _stream = null;
            }
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.GetBytes(text);
            lock (_io)
            {
                if (!_offen || _stream == null) throw new InvalidOperationException("The port is closed.");
                _stream.Write(bytes, 0, bytes.Length);
                _stream.Flush();
            }
        }

        public string ReadExisting()
        {
            lock (_puffer)
            {
                if (!_offen) throw new InvalidOperationException("The port is closed.");
                byte[] bytes = _puffer.ToArray();
                _puffer.Clear();
                return Encoding.GetString(bytes);
            }
        }

        /// <summary>
        /// Next byte; waits for one up to ReadTimeout (-1: no limit).
        /// </summary>
        public int ReadByte()
        {
            lock (_puffer)
            {
                DateTime ende = DateTime.Now.AddMilliseconds(ReadTimeout);
                while (_puffer.Count == 0)
                {
                    if (!_offen) throw new InvalidOperationException("The port is closed.");
                    if (ReadTimeout >= 0 && DateTime.Now >= ende) throw new TimeoutException();
                    Monitor.Wait(_puffer, 100);
                }
                return _puffer.Dequeue();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        private void Lesen()
        {
            byte[] bytes = new byte[ReadBufferSize];
            PollFd[] fds = new PollFd[1];
            fds[0].fd = _fd;
            fds[0].events = POLLIN;
            try
            {
                while (_offen)
                {
                    fds[0].revents = 0;
                    if (poll(fds, (UIntPtr)1, 100) <= 0) continue;
                    // Hang-up without data: the other end (socat) is gone.
                    if ((fds[0].revents & POLLIN) == 0) return;
                    int n;
                    lock (_io)
                    {
                        if (_stream == null) return;
                        n = _stream.Read(bytes, 0, bytes.Length);
                    }
                    if (n <= 0) return;
                    lock (_puffer)
                    {
                        for (int i = 0; i < n; i++) _puffer.Enqueue(bytes[i]);
                        _neu = true;
                        Monitor.PulseAll(_puffer);
                    }
                }
            }
            catch (Exception ex)
            {
                // The port can't be read any more (e.g. the pty is gone): reading ends.
                Trace.WriteLine(PortName + ": " + ex.Message);
            }
        }

        private void Melden()
        {
            while (true)
            {
                lock (_puffer)
                {
                    while (_offen && !(_neu && _puffer.Count >= ReceivedBytesThreshold)) Monitor.Wait(_puffer);
                    if (!_offen) return;
                    _neu = false;
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler == null) continue;
                try
                {
                    handler(this, new SerialDataReceivedEventArgs());
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex);
                }
            }
        }
    }
}
