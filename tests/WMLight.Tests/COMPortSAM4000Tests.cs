/*
 * Plays the machine on a pseudo-terminal against the shared driver instance. Opening must send the
 * wake bytes B0 B1 B2 followed only by ENQ polls. A record from SAM4000DatenTests.Satz arriving in
 * three pieces must be raised once and answered with ACK, a stray NAK must not change that, and
 * closing must send B0. Empfangen is the machine's growing receive buffer, so each step notes its
 * length first and looks only at bytes after it. The finally block unhooks the handler and closes
 * the port because the instance outlives the test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using wm_comport;
using Xunit;

namespace WMLight.Tests
{
    /// <summary>The SAM4000 driver on a socat pty, the test playing the machine.</summary>
    public class COMPortSAM4000Tests
    {
        [Fact]
        public void WecktFragtAbSammeltQuittiertUndTrennt()
        {
            string satz = SAM4000DatenTests.Satz;
            COMPortSAM4000 sam = COMPortSAM4000.Instance;
            List<string> daten = new List<string>();
            COMPortSAM4000.COMPortNewStringDaten handler = s => { lock (daten) daten.Add(s); };
            using (PtyMaschine maschine = new PtyMaschine("sam"))
            {
                sam.OnNewStringDaten += handler;
                try
                {
                    // Wake sequence B0 B1 B2, then ENQ polls.
                    Assert.True(sam.OpenCOMPort(maschine.Port));
                    // Four bytes mean the three wake bytes plus at least one poll.
                    Assert.True(PtyMaschine.Warte(() => maschine.Empfangen.Length >= 4, 3000));
                    byte[] gesendet = maschine.Empfangen;
                    Assert.Equal(new byte[] { 0xB0, 0xB1, 0xB2 }, gesendet.Take(3));
                    Assert.All(gesendet.Skip(3), b => Assert.Equal(0x05, b));

                    // A record in pieces is gathered, raised once and answered with ACK.
                    int vorher = maschine.Empfangen.Length;
                    // Pieces of 14, 30 and the remaining characters, with pauses, so the driver
                    // gets partial reads; the record must be at least 44 characters long for this
                    // split.
                    maschine.Senden(satz.Substring(0, 14));
                    Thread.Sleep(150);
                    maschine.Senden(satz.Substring(14, 30));
                    Thread.Sleep(150);
                    // No event may fire while the record is incomplete.
                    lock (daten) Assert.Empty(daten);
                    maschine.Senden(satz.Substring(44));
                    // 0x06 is ACK and must follow the completed record.
                    Assert.True(PtyMaschine.Warte(() => maschine.Empfangen.Skip(vorher).Contains((byte)0x06), 2000));
                    lock (daten) Assert.Equal(new[] { satz }, daten);

                    // A lone NAK is ignored: the next record comes alone.
                    maschine.Senden(0x15);
                    Thread.Sleep(300);
                    vorher = maschine.Empfangen.Length;
                    maschine.Senden(satz);
                    Assert.True(PtyMaschine.Warte(() => maschine.Empfangen.Skip(vorher).Contains((byte)0x06), 2000));
                    lock (daten) Assert.Equal(new[] { satz, satz }, daten);

                    // Trennen sends B0 and closes.
                    vorher = maschine.Empfangen.Length;
                    Assert.True(sam.CloseCOMPort());
                    Assert.True(PtyMaschine.Warte(() => maschine.Empfangen.Skip(vorher).Contains((byte)0xB0), 1000));
                    // A second close returns false since the port is no longer open.
                    Assert.False(sam.CloseCOMPort());
                }
                finally
                {
                    sam.OnNewStringDaten -= handler;
                    sam.CloseCOMPort();
                }
            }
        }
    }
}
