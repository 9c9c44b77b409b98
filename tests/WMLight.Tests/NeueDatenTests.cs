/*
 * Feeds scoring-machine data through frmAuswertungPresenter.NeueDaten into one shared hit list and
 * checks coordinates, ring tenths, Teiler and which hit is active. The machine is chosen by a
 * setting on the COMPortUtils singleton, so the test sets it before each record and puts SAM4000
 * back at the end.
 */
using System.Collections.Generic;
using Entity;
using IEntity;
using wm_comport;
using wm_light.Presenter;
using Xunit;

namespace WMLight.Tests
{
    public class NeueDatenTests
    {
        [Fact]
        public void MaschinendatenWerdenTrefferNeuesterAktiv()
        {
            frmAuswertungPresenter presenter = new frmAuswertungPresenter(null);
            List<IEntityTreffer> treffer = new List<IEntityTreffer>();
            try
            {
                // A SAM4000 record replaces the hits by its shots.
                COMPortUtils.Instance.Auswertemaschine = COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000;
                presenter.NeueDaten(SAM4000DatenTests.Satz, treffer);
                // The same two-shot record sent twice still leaves two hits, not four, and only
                // the last one is marked active.
                presenter.NeueDaten(SAM4000DatenTests.Satz, treffer);
                Assert.Equal(2, treffer.Count);
                Assert.Equal(150, treffer[0].X);
                Assert.Equal(-200, treffer[0].Y);
                Assert.Equal(10.4, treffer[0].RingZehntel);
                Assert.Equal(10, treffer[0].Ring);
                Assert.Equal(12.3, treffer[0].Teiler);
                Assert.False(((EntityTreffer)treffer[0]).Aktiv);
                Assert.True(((EntityTreffer)treffer[1]).Aktiv);

                // A Röhm LTS text adds one shot, the new active one.
                COMPortUtils.Instance.Auswertemaschine = COMPortUtils.AUSWERTUNGS_MASCHINE.ROEHM_LTS;
                // The frame encodes x 3, y 4, status 2 and mode 0; NeueDaten gets its StringDaten
                // text, not the raw bytes.
                presenter.NeueDaten(RoehmSchussTests.Lesen(RoehmSchussTests.Rahmen(3, 4, 2, 0, 0, "Meier")).StringDaten, treffer);
                Assert.Equal(3, treffer.Count);
                Assert.Equal(30, treffer[2].X);
                Assert.Equal(40, treffer[2].Y);
                Assert.Equal(10.7, treffer[2].RingZehntel);
                Assert.Equal(10, treffer[2].Ring);
                Assert.Equal(54, treffer[2].Teiler);
                Assert.False(((EntityTreffer)treffer[1]).Aktiv);
                Assert.True(((EntityTreffer)treffer[2]).Aktiv);
            }
            finally
            {
                // Restores SAM4000 even when an assertion fails, because the singleton outlives
                // the test.
                COMPortUtils.Instance.Auswertemaschine = COMPortUtils.AUSWERTUNGS_MASCHINE.SAM4000;
            }
        }
    }
}
