namespace IEntity.Enums
{
    /// <summary>
    /// Form codes of the hold point (EntityScheibenBase.HaltepunktForm), as frmScheibenSetup sets
    /// them with its option buttons. Constants, because GrafikScheibe switches on the int.
    /// </summary>
    public static class HALTEPUNKT_FORM
    {
        public const int HALTEPUNKT_FORM_KREUZ = 1;
        public const int HALTEPUNKT_FORM_X = 2;
        public const int HALTEPUNKT_FORM_KREIS = 3;
        public const int HALTEPUNKT_FORM_KREUZKREIS = 4;
        public const int HALTEPUNKT_FORM_FILLCIRCLE = 5;
    }
}
