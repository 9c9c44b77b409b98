/*
 * Checks that Lizenz.SerienNummerPruefen returns false for a serial of three groups, for a
 * four-group serial with a club name, and for an empty name.
 */
using wm_utils;
using Xunit;

namespace WMLight.Tests
{
    public class LizenzTests
    {
        [Fact]
        public void FalscheOderKurzeSeriennummerWirdAbgelehnt()
        {
            string version;
            Assert.False(Lizenz.SerienNummerPruefen("SV Musterdorf", "ABC12-DEF34-GHI56", out version));
            Assert.False(Lizenz.SerienNummerPruefen("SV Musterdorf", "ABC12-DEF34-GHI56-1AB99", out version));
            Assert.False(Lizenz.SerienNummerPruefen("", "ABC12-DEF34-GHI56-1AB99", out version));
        }
    }
}
