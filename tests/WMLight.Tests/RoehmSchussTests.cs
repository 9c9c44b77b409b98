using System.Collections.Generic;
using System.Linq;
using wm_auswertung;
using Xunit;

namespace WMLight.Tests
{
    public class RoehmSchussTests
    {
        /// <summary>
        /// A Röhm-LTS frame as it comes over the line: the start sequence 00 FE FE FE FE FE 00, then
        /// from byte 7 on each plain byte XOR the line byte before it (List2Klasse undoes it). Plain
        /// bytes: 10..20 name, 21 target-1, 22 player-1, 23 mode, 24 hit-1, 25 x, 27 y, 29 status
        /// (bit 4: x+256, bit 1: y+256, bits 8/2: signs, bit 128: no position).
        /// </summary>
        internal static byte[] Rahmen(byte x, byte y, byte status, byte modus, byte trefferNr, string name)
        {
            byte[] klar = new byte[35];
            for (int i = 0; i < name.Length; i++) klar[10 + i] = (byte)name[i];
            klar[23] = modus;
            klar[24] = trefferNr;
            klar[25] = x;
            klar[27] = y;
            klar[29] = status;
            byte[] rahmen = new byte[35];
            for (int i = 1; i <= 5; i++) rahmen[i] = 0xFE;
            for (int i = 7; i < 34; i++) rahmen[i] = (byte)(klar[i] ^ rahmen[i - 1]);
            return rahmen;
        }

        internal static RoehmSchuss Lesen(byte[] rahmen)
        {
            return new RoehmSchuss(rahmen.Select(b => (uint)b).ToList(), false);
        }

        [Fact]
        public void RahmenGibtRingZehntelUndTeiler()
        {
            // x 3, y 4, mode 0 (LG): radius 50 + noise 4 = 54 -> ring 10.7, Teiler 54.
            RoehmSchuss schuss = Lesen(Rahmen(3, 4, 2, 0, 0, "Meier"));
            Assert.Equal("Meier", schuss.Name);
            Assert.Equal(1, schuss.ZielNr);
            Assert.Equal(1, schuss.SpielerNr);
            Assert.Equal(1, schuss.TrefferNr);
            Assert.Equal(0, schuss.Modus);
            Assert.Equal("LG", schuss.Waffe);
            Assert.Equal(30, schuss.X);
            Assert.Equal(40, schuss.Y);
            Assert.Equal(54, schuss.Radius);
            Assert.Equal(10.7, schuss.Ring);
            Assert.Equal(54, schuss.Teiler);

            // Its text reads back the same.
            RoehmSchuss text = new RoehmSchuss(schuss.StringDaten);
            Assert.Equal(schuss.StringDaten, text.StringDaten);
            Assert.Equal(10.7, text.Ring);
        }

        [Fact]
        public void StatusBytesGebenQuadrantUndVorzeichen()
        {
            Assert.Equal(new[] { 30, -40 }, XY(0));
            Assert.Equal(new[] { 30, 40 }, XY(2));
            Assert.Equal(new[] { -30, -40 }, XY(8));
            Assert.Equal(new[] { -30, 40 }, XY(10));
            Assert.Equal(new[] { 2590, -2600 }, XY(5));   // +256 on both
            Assert.Equal(new[] { 0, 0 }, XY(130));        // bit 128: no position
        }

        private static int[] XY(byte status)
        {
            RoehmSchuss schuss = Lesen(Rahmen(3, 4, status, 0, 0, ""));
            return new[] { schuss.X, schuss.Y };
        }

        [Fact]
        public void UnterRing10IstTeiler9999()
        {
            // x -(20+256), y 0, mode 2 (LP): radius 2760 + noise 5 = 2765 -> ring 7.5.
            RoehmSchuss schuss = Lesen(Rahmen(20, 0, 12, 2, 4, ""));
            Assert.Equal("LP", schuss.Waffe);
            Assert.Equal(5, schuss.TrefferNr);
            Assert.Equal(-2760, schuss.X);
            Assert.Equal(0, schuss.Y);
            Assert.Equal(7.5, schuss.Ring);
            Assert.Equal(9999, schuss.Teiler);
        }
    }
}
