using WM_Grafik;

namespace WM_Grafik 
{
    public class ScheibeOptik
    {
        public ScheibeAnzeigeVarianten AnzeigeVarianten;
    }
    /// <summary>
    /// Value type: copying it out of ScheibeOptik gives an independent copy, so changes must be
    /// made through the field itself. Unset, it holds EBENE_2D, since that is 0.
    /// </summary>
    public struct ScheibeAnzeigeVarianten
    {
        private ANZEIGE_DARSTELLUNG anzeigeDarstellung23D;
        public ANZEIGE_DARSTELLUNG AnzeigeDarstellung23D
        {
            get { return anzeigeDarstellung23D; }
            set { anzeigeDarstellung23D = value; }
        }
    }

    public enum ANZEIGE_DARSTELLUNG
    {
        /// <summary>
        /// Explicit values; 0 is the default of an unset field.
        /// </summary>
        EBENE_2D = 0,
        KOERPER_3D = 1
    }

    public enum ANZEIGE_FARBEN
    {
        UNI = 0,
        RINGWERT = 1
    }

    public enum ANZEIGE_RINGE
    {
        VOLL = 0,
        RING = 1,
        ZENTRUM = 2
    }

    public enum ANZEIGE_HALTEPUNKT
    {
        MIT_HALTEPUNKT = 0,
        OHNE_HALTEPUNKT = 1,
        NUR_HALTEPUNKT = 2
    }
}
