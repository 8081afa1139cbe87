/*
 * Word boundary kinds; None is zero, and the rest split into main and interword groups.
 */
namespace JaldeNia.Globalization.WordBreaker
{
    public enum WordBoundary
    {
        None,

        MainInitial,
        MainFinal,
        MainOther,

        InterwordInitial,
        InterwordFinal
    }
}
