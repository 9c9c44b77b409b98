// Part of the FastReport stand-in (stubs/FastReport/Report.cs): the export formats it writes, images
// (JPG, BMP, PNG), Excel as CSV, Word as RTF and HTML.
namespace FastReport
{
    public enum ExportFormat
    {
        Jpeg,
        Bmp,
        Png,
        Excel,
        Word,
        Html
    }
}
