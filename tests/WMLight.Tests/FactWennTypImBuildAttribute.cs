using Xunit;

namespace WMLight.Tests
{
    /// <summary>
    /// Ein Fact, der übersprungen wird, solange der genannte Typ nicht in WMLight gebaut ist.
    /// </summary>
    public sealed class FactWennTypImBuildAttribute : FactAttribute
    {
        public FactWennTypImBuildAttribute(string typ)
        {
            if (typeof(wm_auswertung.Auswertung).Assembly.GetType(typ) == null) Skip = typ + " ist noch nicht im Build";
        }
    }
}
