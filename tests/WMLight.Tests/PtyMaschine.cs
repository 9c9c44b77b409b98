using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace WMLight.Tests
{
    /// <summary>
    /// The scoring machine's end of a socat pseudo-terminal pair: Port is the program's end, the
    /// bytes the program sends are collected here, Senden writes the machine's bytes. Dispose ends
    /// socat. The link names carry a name per test and the process id.
    /// </summary>
    public sealed class PtyMaschine : IDisposable
    {
        private readonly Process _socat;
        private readonly string _maschine;
        private readonly FileStream _lesen, _schreiben;
        private readonly List<byte> _empfangen = new List<byte>();

        public string Port { get; }

        public PtyMaschine(string name)
        {
            string kennung = name + "_" + Process.GetCurrentProcess().Id;
            Port = "/tmp/ttyWM_" + kennung;
            _maschine = "/tmp/ttyMASCHINE_" + kennung;
            _socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + _maschine) { UseShellExecute = false });
            Stopwatch uhr = Stopwatch.StartNew();
            while (!File.Exists(Port) || !File.Exists(_maschine))
            {
                if (uhr.ElapsedMilliseconds > 5000) { Dispose(); throw new TimeoutException("socat " + Port); }
                Thread.Sleep(20);
            }
            _lesen = new FileStream(_maschine, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            _schreiben = new FileStream(_maschine, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(Lesen) { IsBackground = true }.Start();
        }

        /// <summary>All bytes the program has sent so far.</summary>
        public byte[] Empfangen
        {
            get { lock (_empfangen) return _empfangen.ToArray(); }
        }

        public void Senden(params byte[] bytes)
        {
            _schreiben.Write(bytes, 0, bytes.Length);
            _schreiben.Flush();
        }

        public void Senden(string text)
        {
            Senden(Encoding.GetEncoding(28591).GetBytes(text));
        }

        /// <summary>Waits at most ms milliseconds for the condition; tells whether it came true.</summary>
        public static bool Warte(Func<bool> bedingung, int ms)
        {
            Stopwatch uhr = Stopwatch.StartNew();
            while (!bedingung())
            {
                if (uhr.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        private void Lesen()
        {
            byte[] bytes = new byte[256];
            try
            {
                int n;
                while ((n = _lesen.Read(bytes, 0, bytes.Length)) > 0)
                    lock (_empfangen) _empfangen.AddRange(bytes.Take(n));
            }
            catch (Exception)
            {
                // socat ended: the pty is gone.
            }
        }

        public void Dispose()
        {
            if (!_socat.HasExited)
            {
                _socat.Kill();
                _socat.WaitForExit(2000);
            }
            _socat.Dispose();
            if (_schreiben != null) _schreiben.Dispose();
            if (_lesen != null) _lesen.Dispose();
            File.Delete(Port);
            File.Delete(_maschine);
        }
    }
}
