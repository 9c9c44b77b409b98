// Stand-in for the Infragistics control of the same name (Infragistics.Win.UltraWinEditors.UltraTrackBar),
// built on plain WinForms: a TrackBar whose MinValue/MaxValue are Minimum/Maximum. Value and
// ValueChanged are the TrackBar's own.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTrackBar : TrackBar
    {
        public UltraTrackBar()
        {
            // The designer gives it a one-line height (22); a TrackBar with ticks and AutoSize
            // would be taller.
            AutoSize = false;
            TickStyle = TickStyle.None;
            MidpointSettings = new TrackBarMidpointSettings();
        }

        public int MinValue
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public int MaxValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        /// <summary>
        /// Value as object; setting converts it to int.
        /// </summary>
        public object ValueObject
        {
            get { return Value; }
            set { Value = Convert.ToInt32(value); }
        }

        /// <summary>
        /// Stored only.
        /// </summary>
        public TrackBarMidpointSettings MidpointSettings { get; private set; }

        /// <summary>
        /// Stored only; the plain TrackBar draws in its own style.
        /// </summary>
        public TrackBarViewStyle ViewStyle { get; set; }
    }
}
