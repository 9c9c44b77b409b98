/*
 * Receives fixed 35-byte frames from a serial measuring device at 57600 baud and accepts only
 * frames whose first seven bytes match the start sequence. Each accepted frame is turned into a
 * RoehmSchuss, and its StringDaten is passed to both events. One shared instance, reached through
 * Instance, owns the SerialPort. Callers open it with OpenCOMPort, subscribe to OnNewDaten or
 * OnNewStringDaten, and close it with CloseCOMPort. Reception runs in com_DataReceived on the
 * port's event thread, so subscribers run there too. While Protokoll is set, every complete frame
 * is also appended as hex text to a file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;

using wm_auswertung;
using System.Timers;



/// <summary>
/// WinMessMaschine
/// COMPortRoehmLTS: Roehm-LTS-Messtrommel
/// lfdnr_komplett                      0x0000
/// sensorstatus                        0x00FE
/// Index Obermatrize                   0x00FE
/// Index Untermatrize                  0x00FE
/// Index Trommel                       0x00FE
/// Auswertestation (Trommelindextabelle[iIndexTrommel] 0x00FE
/// AT-Wert                             0x00FE
/// WerteCheckByte                      0x0000
/// ------------------------------------------------------------
/// </summary>

namespace wm_comport
{
    public class COMPortRoehmLTS
    {
        //===================================================
        // Startsequenz Roehm-LTS, erstes byte wird nicht uebertragen als 00 aber die 0 zaehlt!
        // ==========>  00 + FE FE FE FE FE + 00
        public static string
            STARTSEQUENZ_00_NICHTVERWENDET = ( (char) 0x00).ToString (),
            STARTSEQUENZ_FE_NICHTVERWENDET = ( (char) 0xFE).ToString ();
        /// <summary>
        /// Seven chars, 0x00, five times 0xFE, then 0x00: the same pattern com_DataReceived tests
        /// on data[0] to data[6]. Under the Latin-1 code page set in SetSettings each char matches
        /// one byte of the same value.
        /// </summary>
        public static string
            STARTSEQUENZ = ( (char) 0x00).ToString () +
                            ( (char) 0xFE).ToString () +
                            ( (char) 0xFE).ToString () +
                            ( (char) 0xFE).ToString () +
                            ( (char) 0xFE).ToString () +
                            ( (char) 0xFE).ToString () +
                            ( (char) 0x00);
        //===================================================                   
        //singelton part
        private static readonly object padlock = new object ();

        private static COMPortRoehmLTS instance;
        /// <summary>
        /// The getter takes padlock before the null check, so concurrent first calls still create a
        /// single instance; the constructor is protected, so other code goes through this property.
        /// </summary>
        public static COMPortRoehmLTS Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new COMPortRoehmLTS ();
                    }
                    return instance;
                }
            }
        }
        //===================================================
        #region Variables
        public delegate void COMPOrtChangeHandler (object sender, SerialDataReceivedEventArgs e, string sInput);
        /// <summary>
        /// Backing delegate for OnNewDaten; com_DataReceived checks it for null before invoking, so
        /// a frame with no subscribers is simply dropped.
        /// </summary>
        private COMPOrtChangeHandler OnNewDatenHandler;

        public event COMPOrtChangeHandler OnNewDaten
        {
            add
            {
                OnNewDatenHandler += value;
            }
            remove
            {
                OnNewDatenHandler -= value;
            }
        }

        public delegate void COMPortNewStringDaten (string sOutPut);
        /// <summary>
        /// Backing delegate for OnNewStringDaten, which gets the same string as OnNewDaten but
        /// without the port's sender and event arguments.
        /// </summary>
        private COMPortNewStringDaten OnNewStringDatenHandler;

        public event COMPortNewStringDaten OnNewStringDaten
        {
            add
            {
                OnNewStringDatenHandler += value;
            }
            remove
            {
                OnNewStringDatenHandler -= value;
            }
        }


        private readonly SerialPort _com = new SerialPort ();
        private readonly System.Timers.Timer _timer = new System.Timers.Timer ();
        #endregion
        #region Variables3
        /// <summary>
        /// Read by com_DataReceived to decide whether each 35-byte frame is logged, and also handed
        /// to every RoehmSchuss.
        /// </summary>
        private bool _protokoll = false;
        #endregion
        //===================================================
        protected COMPortRoehmLTS ()
        {
            InitControls ();
        }
        //===================================================
        public SerialPort COMPort
        {
            get
            {
                return _com;
            }
        }
        //===================================================
        public bool Protokoll
        {
            get
            {
                return _protokoll;
            }
            set
            {
                _protokoll = value;
            }
        }
        //===================================================
        private void InitControls ()
        {
            // The handler is attached once, at construction, so later closes and reopens of the
            // port reuse it rather than adding more handlers.
            COMPort.DataReceived += new SerialDataReceivedEventHandler (com_DataReceived);
            _timer.Interval = 1000;
            _timer.Enabled = false;
            _timer.Elapsed += new ElapsedEventHandler (TimerEvent);
        }
        //===================================================
        private void TimerEvent (
            object source,
            System.Timers.ElapsedEventArgs e)
        {
            string sInput;
            if (COMPort.IsOpen)
            {
                sInput = "";

                // Waits half a second so more bytes can arrive, then reads what is buffered and
                // only traces it with its hash and the time; no frame is parsed or event raised
                // here.
                Thread.Sleep (500);
                sInput = COMPort.ReadExisting ();

                if (sInput != string.Empty)
                {
                    Trace.WriteLine ("in: " +
                    sInput +
                    " " +
                    sInput.GetHashCode () +
                    " " + DateTime.Now.ToLongTimeString ());
                }
            }
        }
        //===================================================
        public bool OpenCOMPort (string portname)
        {
            // Returns false without changing settings if the port is already open; otherwise
            // settings are applied before Open. SerialPort.Open throws for an unknown or busy
            // name, and that exception reaches the caller.
            if (!COMPort.IsOpen)
            {
                COMPort.PortName = portname;
                SetSettings (portname);
                COMPort.Open ();
                Thread.Sleep (100);
                // Writes the effective port settings to the trace output after opening; this has
                // no effect on the connection.
                Trace.WriteLine ("nachher:");
                Trace.WriteLine ("-----------------------------");
                Trace.WriteLine (COMPort.DiscardNull);
                Trace.WriteLine (COMPort.DtrEnable);
                Trace.WriteLine (COMPort.Encoding);
                Trace.WriteLine (COMPort.Handshake);
                Trace.WriteLine (COMPort.NewLine);
                Trace.WriteLine (COMPort.Parity);
                Trace.WriteLine (COMPort.ParityReplace);
                Trace.WriteLine (COMPort.ReadBufferSize);
                Trace.WriteLine (COMPort.ReadTimeout);
                Trace.WriteLine (COMPort.ReceivedBytesThreshold);
                Trace.WriteLine (COMPort.RtsEnable);
                Trace.WriteLine (COMPort.Site);
                Trace.WriteLine (COMPort.StopBits);
                Trace.WriteLine (COMPort.WriteBufferSize);
                Trace.WriteLine (COMPort.WriteTimeout);
                Trace.WriteLine (COMPort.RtsEnable);
                Trace.WriteLine (COMPort.DtrEnable);
                Trace.WriteLine (COMPort.ReceivedBytesThreshold);
                Trace.WriteLine (COMPort.Handshake);
                Trace.WriteLine (COMPort.BaudRate);
                Trace.WriteLine (COMPort.DataBits);
                Trace.WriteLine (COMPort.StopBits);
                Trace.WriteLine (COMPort.Parity);
                Trace.WriteLine (COMPort.PortName);
                Trace.WriteLine (COMPort.BreakState);
                Trace.WriteLine (COMPort.BaseStream);
                Trace.WriteLine (COMPort.BytesToRead);
                Trace.WriteLine (COMPort.BytesToWrite);
                return true;
            }
            else
            {
                return false;
            }
        }
        //===================================================
        public bool CloseCOMPort ()
        {
            // Returns false if already closed; the 100 ms pauses on both sides of Close make a
            // successful call take at least 200 ms.
            if (COMPort.IsOpen)
            {
                Thread.Sleep (100);
                COMPort.Close ();
                Thread.Sleep (100);
                return true;
            }
            else
            {
                return false;
            }
        }
        //===================================================
        public void SetSettings (string portname)
        {
            COMPort.RtsEnable = false;
            COMPort.DtrEnable = false;
            // A threshold of one byte lets DataReceived fire as soon as anything arrives. Code
            // page 28591 is ISO-8859-1, which maps bytes 0 to 255 one to one onto chars.
            COMPort.ReceivedBytesThreshold = 1;
            COMPort.Handshake = Handshake.None;
            COMPort.BaudRate = 57600;
            COMPort.DataBits = 8;
            COMPort.StopBits = StopBits.One;
            COMPort.Parity = Parity.None;
            COMPort.Encoding = System.Text.Encoding.GetEncoding(28591);
        }
        //===================================================
        public void com_DataReceived (object sender, SerialDataReceivedEventArgs e)
        {
            // lfd counts bytes of the current frame and data holds them. Both are local, so bytes
            // that have not filled a frame when BytesToRead reaches zero are lost when the method
            // returns.
            int lfd = 0;
            IList<uint> data = new List<uint> ();
            // Gives the rest of a frame time to arrive before reading: at 57600 baud with 8N1 (10
            // bits per byte) that is 5760 bytes per second, about 576 bytes in 100 ms.
            Thread.Sleep (100);
            while (COMPort.BytesToRead > 0)
            {
                try
                {
                    data.Add ( (uint) COMPort.ReadByte ());
                    lfd++;
                    // Frames are matched by position only. A frame that starts mid-stream fails
                    // the header test, its 35 bytes are discarded, and counting restarts at the
                    // next byte with no search for the sequence.
                    if (lfd == 35)
                    {
                        if (Protokoll)
                        {
                            // Logging comes before the header test, so rejected frames are
                            // recorded too.
                            WriteProtokollDatei (data);
                        }
                        int anzahlStartBytes = 0;
                        if (data[0] == 0x00) anzahlStartBytes++;
                        if (data[1] == 0xFE) anzahlStartBytes++;
                        if (data[2] == 0xFE) anzahlStartBytes++;
                        if (data[3] == 0xFE) anzahlStartBytes++;
                        if (data[4] == 0xFE) anzahlStartBytes++;
                        if (data[5] == 0xFE) anzahlStartBytes++;
                        if (data[6] == 0x00) anzahlStartBytes++;

                        // Only all seven matches are accepted. For example, 00 FE FE FE FE FE 00
                        // passes, while a frame shifted by one byte fails on data[0] and is
                        // rejected.
                        if (anzahlStartBytes == 7)
                        {
                            // RoehmSchuss gets the whole 35-byte list, header included, plus the
                            // Protokoll flag; its StringDaten is sent first to OnNewDaten, then to
                            // OnNewStringDaten.
                            RoehmSchuss schuss = new RoehmSchuss (data,_protokoll);
                            string sOutPut = schuss.StringDaten;
                            if (OnNewDatenHandler != null)
                            {
                                this.OnNewDatenHandler (sender, e, sOutPut);
                            }
                            if (OnNewStringDatenHandler != null)
                            {
                                this.OnNewStringDatenHandler (sOutPut);
                            }
                        }
                        // Reset for accepted and rejected frames alike, so the next byte read
                        // starts a new frame.
                        lfd = 0;
                        data.Clear ();
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from reading, logging, parsing or a subscriber go to the console
                    // and the loop carries on with the next byte.
                    Console.WriteLine (ex);
                }
            }
        }
        //===================================================
        public void OutPut (string sOutput)
        {
            // Goes through the Latin-1 encoding, so each char up to 0xFF is sent as one byte;
            // SerialPort.Write throws if the port is closed.
            COMPort.Write (sOutput);
        }
        //===================================================
        public string[] COMPortNamen ()
        {
            return SerialPort.GetPortNames ();
        }
        //===================================================
        private void WriteProtokollDatei (IList<uint> comDaten)
        {
            String sHexWerte = "";
            const string TRENNER = ",";
            sHexWerte = "";
            foreach (uint item in comDaten)
            {
                // Example: bytes 0, 254, 0 give "0x0,0xFE,0x0,". Format X has no zero padding, and
                // every value, the last included, is followed by a comma.
                sHexWerte = sHexWerte + "0x" + item.ToString ("X") + TRENNER;
            }
            String sProtokollDatei;
            sProtokollDatei = Environment.GetFolderPath (Environment.SpecialFolder.Personal) + "\\RoehmLTS-Input.txt";

            // This replaces the path built on the previous line, so the file written is
            // COM-Input.txt under Common.ProgramSettings.Instance.DatenPfad.
            sProtokollDatei = Common.ProgramSettings.Instance.DatenPfad + "\\COM-Input.txt";
            // Each line holds "Roehm-LTS", the local time, two tabs, a semicolon and the hex list;
            // AppendText creates the file if it is missing.
            String sInhalt = "Roehm-LTS " + DateTime.Now.ToString () + "\t\t;" + sHexWerte;
            StreamWriter sw = System.IO.File.AppendText (sProtokollDatei);
            sw.WriteLine (sInhalt);
            sw.Close ();
        }
    }
}
