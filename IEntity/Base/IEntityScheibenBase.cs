/*
 * Declares the Scheiben settings as plain get/set properties: every Color and Font member is a
 * string, widths are ints, and diameters and factors are floats. Many settings come twice, as a
 * plain member and a 3D member. The Einschuss members come as a general set plus numbered sets for
 * 08, 09 and 10.
 */
using System;

namespace IEntity.Base
{
    /// <summary>
    /// Properties of EntityScheibenBase, as the DAL and BL read and write them.
    /// </summary>
    public interface IEntityScheibenBase
    {
        string AenderungUser { get; set; }
        int AenderungVersion { get; set; }
        DateTime AenderungZeitpunkt { get; set; }
        /// <summary>
        /// First of three numbered sets (08, 09, 10), each with a border colour, a fill colour and
        /// a line width, alongside the unnumbered Einschuss set below.
        /// </summary>
        string Einschuss08BorderColor { get; set; }
        string Einschuss08FillColor { get; set; }
        int Einschuss08LineWidth { get; set; }
        string Einschuss09BorderColor { get; set; }
        string Einschuss09FillColor { get; set; }
        int Einschuss09LineWidth { get; set; }
        string Einschuss10BorderColor { get; set; }
        string Einschuss10FillColor { get; set; }
        int Einschuss10LineWidth { get; set; }
        string EinschussBorderColor { get; set; }
        float EinschussDurchmesser { get; set; }
        string EinschussFillColor { get; set; }
        int EinschussLineWidth { get; set; }
        string HaltepunktBorderColor { get; set; }
        int HaltepunktDrawWidth { get; set; }
        float HaltepunktDurchProz { get; set; }
        string HaltepunktFillColor { get; set; }
        /// <summary>
        /// An int holding one of the IEntity.Enums.HALTEPUNKT_FORM codes, from
        /// HALTEPUNKT_FORM_KREUZ = 1 to HALTEPUNKT_FORM_FILLCIRCLE = 5; the int type does not stop
        /// other values from being stored.
        /// </summary>
        int HaltepunktForm { get; set; }
        int ID { get; set; }
        string RowGUID { get; set; }
        int ScheibenAnschlag { get; set; }
        float ScheibenAnzeigeWinkel { get; set; }
        int ScheibenAnzRinge { get; set; }
        string ScheibenBackColor { get; set; }
        /// <summary>
        /// Each 3D member pairs with the plain member of the same name. They are separate strings,
        /// so setting one leaves the other unchanged.
        /// </summary>
        string ScheibenBackColor3D { get; set; }
        string ScheibenBorderColor { get; set; }
        string ScheibenBorderColor3D { get; set; }
        float ScheibenDurch10er { get; set; }
        /// <summary>
        /// Held as a string, so no Font object is built or checked when this is set.
        /// </summary>
        string ScheibenFont { get; set; }
        string ScheibenFont3D { get; set; }
        string ScheibenFontColor { get; set; }
        string ScheibenFontColor3D { get; set; }
        string ScheibenForeColor { get; set; }
        string ScheibenForeColor3D { get; set; }
        float ScheibenGesDurch { get; set; }
        string ScheibenKZ { get; set; }
        int ScheibenLineWidth { get; set; }
        int ScheibenLineWidth3D { get; set; }
        float ScheibenMoucheDurch { get; set; }
        string ScheibenName { get; set; }
        int ScheibenRingAussen { get; set; }
        float ScheibenRingBreite { get; set; }
        float ScheibenTeilerfaktor { get; set; }
        /// <summary>
        /// Declared as int, not bool, like ScheibenZahlenCenter and ScheibenAnschlag.
        /// </summary>
        int ScheibenTeilerManuell { get; set; }
        int ScheibenZahlenBis { get; set; }
        int ScheibenZahlenCenter { get; set; }
        string SpiegelBorderColor { get; set; }
        string SpiegelBorderColor3D { get; set; }
        float SpiegelDurch { get; set; }
        string SpiegelFont { get; set; }
        string SpiegelFont3D { get; set; }
        string SpiegelFontColor { get; set; }
        string SpiegelFontColor3D { get; set; }
        string SpiegelForeColor { get; set; }
        string SpiegelForeColor3D { get; set; }
        string TrefferzentrumColor { get; set; }
        int TrefferzentrumDrawWidth { get; set; }
        /// <summary>
        /// Float like HaltepunktDurchProz, while its draw width is an int.
        /// </summary>
        float TrefferzentrumDurchProz { get; set; }
    }
}
