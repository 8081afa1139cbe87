/*
 * Names Excel cell error values and gives each the fixed integer code that identifies that error.
 */
namespace JaldeNia.Office.Excel
{
    public enum ExcelError
    {
        /// <summary>
        /// unchecked is required because these hexadecimal values exceed int.MaxValue, so each is
        /// stored as a negative int.
        /// </summary>
        Div0    = unchecked((int)0x800A07D7),
        NA      = unchecked((int)0x800A07FA),
        Name    = unchecked((int)0x800A07ED),
        Null    = unchecked((int)0x800A07D0),
        Num     = unchecked((int)0x800A07F4),
        Ref     = unchecked((int)0x800A07E7),
        Value   = unchecked((int)0x800A07DF)
    }
}
