/*
 * Drives the shared driver instance through a pseudo-terminal. A valid frame from
 * RoehmSchussTests.Rahmen must raise exactly one OnNewStringDaten event, and a copy with a wrong
 * first byte must raise none. With Protokoll on, both frames must be appended to COM-Input.txt in
 * the data folder. Lines already in the log are counted first so only new ones are checked, the
 * log files are handed to Programmordner, and finally unhooks the handler, turns logging off and
 * closes the port so later tests find the instance as before.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using wm_comport;
using Xunit;

namespace WMLight.Tests
{
    /// <summary>The Röhm-LTS driver on a socat pty, the test playing the drum.</summary>
    public class COMPortRoehmLTSTests
    {
        [Fact]
        public void RahmenWirdSchussFalscherStartFaelltWegProtokollSchreibtMit()
        {
            COMPortRoehmLTS lts = COMPortRoehmLTS.Instance;
            string log = ProgramSettings.Instance.DatenPfad + "\\COM-Input.txt";
            // Existing log lines are skipped later, so earlier content does not disturb the check.
            int zeilen = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            byte[] gut = RoehmSchussTests.Rahmen(3, 4, 2, 0, 0, "Meier");
            byte[] falsch = (byte[])gut.Clone();
            // Only the first byte differs, which is enough for the driver to drop the frame
            // without an event.
            falsch[0] = 0x01;
            List<string> daten = new List<string>();
            COMPortRoehmLTS.COMPortNewStringDaten handler = s => { lock (daten) daten.Add(s); };
            using (Programmordner ordner = new Programmordner())
            using (PtyMaschine maschine = new PtyMaschine("roehm"))
            {
                ordner.Merke(log);
                ordner.Merke(ProgramSettings.Instance.DatenPfad + "\\COM-Input-Intern.txt");
                lts.OnNewStringDaten += handler;
                lts.Protokoll = true;
                try
                {
                    Assert.True(lts.OpenCOMPort(maschine.Port));
                    maschine.Senden(gut);
                    // Waiting for the first event before sending the second frame keeps the two
                    // frames apart in the driver's input.
                    Assert.True(PtyMaschine.Warte(() => { lock (daten) return daten.Count == 1; }, 2000));
                    maschine.Senden(falsch);
                    // The dropped frame raises no event, so the test waits on the log instead: two
                    // new lines mean both frames were written.
                    Assert.True(PtyMaschine.Warte(() => File.ReadAllLines(log).Length == zeilen + 2, 2000));
                    Assert.True(lts.CloseCOMPort());

                    // Both frames are logged, the dropped one too, as 0x.. bytes.
                    string[] neu = File.ReadAllLines(log).Skip(zeilen).ToArray();
                    Assert.StartsWith("Roehm-LTS ", neu[0]);
                    Assert.EndsWith(";" + Hex(gut), neu[0]);
                    Assert.EndsWith(";" + Hex(falsch), neu[1]);
                }
                finally
                {
                    lts.OnNewStringDaten -= handler;
                    lts.Protokoll = false;
                    lts.CloseCOMPort();
                }
            }
            // Checked after the port is closed, so a late event from the wrong frame would still
            // show up as a second entry.
            lock (daten) Assert.Single(daten);
        }

        /// <summary>
        /// Formats bytes as the log does, e.g. 1 and 255 give "0x1,0xFF," with no zero padding and
        /// a trailing comma.
        /// </summary>
        private static string Hex(byte[] bytes)
        {
            return string.Concat(bytes.Select(b => "0x" + b.ToString("X") + ","));
        }
    }
}
