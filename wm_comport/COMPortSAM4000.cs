/*
 * Talks to a serial measuring device at 9600 baud by polling and acknowledging. OpenCOMPort sends
 * three status chars and starts a one-second timer, and TimerEvent sends ENQ each time it fires.
 * com_DataReceived collects incoming text in _sInputString and pauses the timer while handling
 * each chunk. Once the buffer holds a "$" after its first char and is longer than 50 chars, it
 * raises OnNewDaten and OnNewStringDaten with the whole buffer, clears it and answers ACK.
 * CloseCOMPort stops polling and sends the inactive status before closing.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;

using wm_auswertung;
using System.Timers;

/// <summary>
/// MesseinrichtungSAM4000
/// </summary>

namespace wm_comport
{
    [Serializable ()]
    public class COMPortSAM4000
    {
        /// <summary>
        /// One-char control strings: TimerEvent sends ENQ, com_DataReceived ignores a chunk equal
        /// to NAK and answers ACK after a dispatched message.
        /// </summary>
        public static string
            STX = ( (char) 0x02).ToString (),
            ENQ = ( (char) 0x05).ToString (),
            ACK = ( (char) 0x06).ToString (),
            CR = ( (char) 0x0D).ToString (),
            NAK = ( (char) 0x15).ToString ();

        /// <summary>
        /// OpenCOMPort writes these in the order inactive, barcode-active, active, and CloseCOMPort
        /// writes inactive alone; under Latin-1 each goes out as one byte.
        /// </summary>
        public static string
            SAM_INAKTIV = ( (char) 0xB0).ToString (),
            SAM_AKTIV_BARCODE = ( (char) 0xB1).ToString (),
            SAM_AKTIV = ( (char) 0xB2).ToString ();
        //===================================================
        //singelton part
        private static readonly object padlock = new object ();

        private static COMPortSAM4000 instance;
        /// <summary>
        /// padlock is taken before the null check, so concurrent first calls create a single
        /// instance; the constructor is protected.
        /// </summary>
        public static COMPortSAM4000 Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new COMPortSAM4000 ();
                    }
                    return instance;
                }
            }
        }
        //===================================================
        #region Variables
        public delegate void COMPOrtChangeHandler (object sender, SerialDataReceivedEventArgs e, string sInput);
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
        /// <summary>
        /// Collects text across DataReceived calls and is cleared only after a message is
        /// dispatched, so a partial message survives between calls and across close and reopen.
        /// </summary>
        private string _sInputString = "";
        #endregion
        //===================================================
        protected COMPortSAM4000 ()
        {
            InitControls ();
        }
        //===================================================
        private void InitControls ()
        {
            _com.DataReceived += new SerialDataReceivedEventHandler (com_DataReceived);
            // System.Timers.Timer repeats by default, so once started TimerEvent sends ENQ about
            // once a second.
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
            if (_com.IsOpen)
            {
                sInput = "";
                // Sends ENQ to prompt the machine, then waits half a second.
                // The reply is left in the port for com_DataReceived to read and gather.
                _com.Write (ENQ);
                Thread.Sleep (500);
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
            // Returns false if already open. Otherwise it sends the three status chars 100 ms
            // apart and waits a further second before polling starts, blocking about 1.2 s in all.
            if (!_com.IsOpen)
            {
                _com.PortName = portname;
                SetSettings (portname);
                _com.Open ();
                _com.Write (SAM_INAKTIV);
                Thread.Sleep (100);
                _com.Write (SAM_AKTIV_BARCODE);
                Thread.Sleep (100);
                _com.Write (SAM_AKTIV);
                Thread.Sleep (1000);
                _timer.Enabled = true;
                _timer.Start ();
                Trace.WriteLine ("nachher:");
                Trace.WriteLine ("-----------------------------");
                Trace.WriteLine (_com.DiscardNull);
                Trace.WriteLine (_com.DtrEnable);
                Trace.WriteLine (_com.Encoding);
                Trace.WriteLine (_com.Handshake);
                Trace.WriteLine (_com.NewLine);
                Trace.WriteLine (_com.Parity);
                Trace.WriteLine (_com.ParityReplace);
                Trace.WriteLine (_com.ReadBufferSize);
                Trace.WriteLine (_com.ReadTimeout);
                Trace.WriteLine (_com.ReceivedBytesThreshold);
                Trace.WriteLine (_com.RtsEnable);
                Trace.WriteLine (_com.Site);
                Trace.WriteLine (_com.StopBits);
                Trace.WriteLine (_com.WriteBufferSize);
                Trace.WriteLine (_com.WriteTimeout);
                Trace.WriteLine (_com.RtsEnable);
                Trace.WriteLine (_com.DtrEnable);
                Trace.WriteLine (_com.ReceivedBytesThreshold);
                Trace.WriteLine (_com.Handshake);
                Trace.WriteLine (_com.BaudRate);
                Trace.WriteLine (_com.DataBits);
                Trace.WriteLine (_com.StopBits);
                Trace.WriteLine (_com.Parity);
                Trace.WriteLine (_com.PortName);
                Trace.WriteLine (_com.BreakState);
                Trace.WriteLine (_com.BaseStream);
                Trace.WriteLine (_com.BytesToRead);
                Trace.WriteLine (_com.BytesToWrite);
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
            if (_com.IsOpen)
            {
                // Polling is switched off before the inactive status is sent; the 500 ms waits
                // around Close make the call last at least a second.
                _timer.Enabled = false;
                _com.Write (SAM_INAKTIV);
                Thread.Sleep (500);
                _com.Close ();
                Thread.Sleep (500);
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
            _com.RtsEnable = false;
            _com.DtrEnable = false;
            _com.ReceivedBytesThreshold = 1;
            _com.Handshake = Handshake.None;
            // 9600 baud 8N1 with no handshake. Code page 28591 (ISO-8859-1) maps each byte 0 to
            // 255 to the char with the same code.
            _com.BaudRate = 9600;
            _com.DataBits = 8;
            _com.StopBits = StopBits.One;
            _com.Parity = Parity.None;
            _com.Encoding = System.Text.Encoding.GetEncoding(28591);
        }
        //===================================================
        public void com_DataReceived (object sender, SerialDataReceivedEventArgs e)
        {
            string sInput = null;
            // ReadExisting returns whatever is buffered, which can be part of a message or more
            // than one, which is why text is accumulated instead of handled per call.
            sInput = _com.ReadExisting ();
            if (sInput != string.Empty)
            {
                Trace.WriteLine ("in: " +
                    sInput +
                    " " +
                    sInput.GetHashCode ());

                // Only a chunk that is exactly NAK is ignored, leaving buffer and timer untouched;
                // a NAK arriving together with other chars is appended like data.
                if (sInput != wm_comport.COMPortSAM4000.NAK)
                {
                    // Start after Stop begins a fresh interval, so the next ENQ comes about a
                    // second after the latest data.
                    _timer.Stop ();
                    _sInputString = _sInputString + sInput;
                    // Example: a 60-char buffer with "$" at index 12 is dispatched; a buffer with
                    // no "$", or exactly 50 chars long, keeps waiting.
                    if (_sInputString != null)
                    {
                        // Bei CSB03000 konnte es vorkommen, dass die Sequenz im String 2x aufgetreten ist.
                        // daher jetzt zusaetzlich die Ueberpruefung ob die Sequenz im String nachkommt
                        // und nicht an der Stelle 0
                        if (_sInputString.IndexOf ("$") > 0 &&
                            _sInputString.Length > 50)
                        {
                            if (OnNewDatenHandler != null)
                            {
                                // Both events get the full accumulated text, including any chars
                                // before and after the "$", on the serial port's event thread.
                                OnNewDatenHandler (sender, e, _sInputString);
                            }
                            if (OnNewStringDatenHandler != null)
                            {
                                OnNewStringDatenHandler (_sInputString);
                            }
                            _sInputString = "";
                            // The buffer is emptied before ACK is written, so a reply to the ACK
                            // starts a new message.
                            _com.Write (ACK);
                        }
                    }
                    _timer.Start ();
                }
            }
        }
        //===================================================
        public void OutPut (string sOutput)
        {
            // Sends raw text through the Latin-1 encoding, one byte per char up to 0xFF.
            _com.Write (sOutput);
        }
        //===================================================
        public string[] COMPortNamen ()
        {
            return SerialPort.GetPortNames ();
        }
        //===================================================

    }
}
