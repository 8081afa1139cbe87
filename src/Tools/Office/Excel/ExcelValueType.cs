/*
 * Kinds of cell value; numbering starts at 1, so the default zero is unnamed.
 */
namespace JaldeNia.Office.Excel
{
    public enum ExcelValueType
    {
        Double  = 1,
        String  = 2,
        DateTime= 3,
        Boolean = 4,
        Decimal = 5,
        Null    = 6,
        Error   = 7,
        NonExcel= 8
    }
}
