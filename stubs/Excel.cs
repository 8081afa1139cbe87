// Stand-in for the two types of Excel's interop assembly (Microsoft.Office.Interop.Excel)
// that src/Microsoft.Office.Interop.Excel.Excel.cs uses; that assembly is not served here.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Empty here; the interop Sheets has members such as Count.
    /// </summary>
    public interface Sheets
    {
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }
}
