/*
 * Cell selection flags; the values are distinct bits so they combine with bitwise OR.
 */
using System;

namespace JaldeNia.Office.Excel
{
    [Flags]
    public enum CellTypeFilter
    {
        None            = 0,
        AllCells        = 1,
        TextConstants   = 2,
        TextFormulas    = 4
    }
}
