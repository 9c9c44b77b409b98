using wm_auswertung;
using Xunit;

namespace WMLight.Tests
{
    public class SAM4000DatenTests
    {
        /// <summary>
        /// A SAM4000 record: barcode, man code, target type, targets, Teiler factor (tenths), shots,
        /// then ring (tenths), Teiler (tenths), X, Y per shot, each line ended by \r, closed by '$'.
        /// </summary>
        internal const string Satz = "4711\rM01\rLG\r1\r10\r2\r104\r123\r150\r-200\r95\r2000\r-900\r400\r$";

        [Fact]
        public void SatzGibtKopfUndSchuesseInZehnteln()
        {
            SAM4000_Daten daten = new SAM4000_Daten(Satz);
            Assert.Equal("4711", daten.Barcode);
            Assert.Equal("M01", daten.ManCode);
            Assert.Equal("LG", daten.SchTyp);
            Assert.Equal(1, daten.AnzScheiben);
            Assert.Equal(1.0, daten.TeilerFaktor);
            Assert.Equal(2, daten.AnzEinschuss);
            Assert.Equal(2, daten.Schuss.Count);
            Assert.Equal(10.4, daten.Schuss[0].Ringwert);
            Assert.Equal(12.3, daten.Schuss[0].Teiler);
            Assert.Equal(150, daten.Schuss[0].X);
            Assert.Equal(-200, daten.Schuss[0].Y);
            Assert.Equal(9.5, daten.Schuss[1].Ringwert);
            Assert.Equal(200.0, daten.Schuss[1].Teiler);
            Assert.Equal(-900, daten.Schuss[1].X);
            Assert.Equal(400, daten.Schuss[1].Y);
        }

        [Fact]
        public void ZuKurzerTextBleibtLeer()
        {
            SAM4000_Daten daten = new SAM4000_Daten("4711\r1\r$");
            Assert.Null(daten.Barcode);
            Assert.Null(daten.Schuss);
            Assert.Equal(0, daten.AnzEinschuss);
        }
    }
}
