/*
 * Holds process-wide settings for serial evaluation, namely the selected machine type and whether
 * a log is written, in one lazily created shared instance. Both values are plain stored fields
 * with no validation.
 */
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;



/// <summary>
/// COMPortUtils
/// </summary>

namespace wm_comport
{
    public class COMPortUtils
    {
        //===================================================
        #region Enums
        public enum AUSWERTUNGS_MASCHINE
        {
            /// <summary>
            /// Each member has an explicit value from 0 to 4, so stored or cast integers keep their
            /// meaning if members are reordered.
            /// </summary>
            SAM4000 = 0,
            ROEHM_LTS = 1,
            RIKA = 2,
            DISAG_FERN = 3,
            DISAG_FER = 4
        }
        /// <summary>
        /// Starts as SAM4000, value 0, until Auswertemaschine is set.
        /// </summary>
        private AUSWERTUNGS_MASCHINE auswertemaschine;
        /// <summary>
        /// Starts as false.
        /// </summary>
        private bool _protokollSchreiben = false;
        //===================================================
        public AUSWERTUNGS_MASCHINE Auswertemaschine
        {
            get
            {
                return auswertemaschine;
            }
            set
            {
                auswertemaschine = value;
            }
        }
        #endregion
        //===================================================
        // Singelton part
        protected COMPortUtils ()
        {
        }
        //===================================================
        private static readonly object padlock = new object ();

        private static COMPortUtils instance;
        /// <summary>
        /// padlock guards the null check, so concurrent first calls still produce one instance.
        /// </summary>
        public static COMPortUtils Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new COMPortUtils ();
                    }
                    return instance;
                }
            }
        }
        //===================================================
        public bool ProtokollSchreiben
        {
            get
            {
                return _protokollSchreiben;
            }
            set
            {
                _protokollSchreiben = value;
            }
        }
    }

}
