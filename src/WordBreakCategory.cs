/*
 * Character classes mirroring the Unicode word break property values of UAX #29, with None as zero
 * and Other for characters that match none of the named classes.
 */
namespace JaldeNia.Globalization.WordBreaker
{
    public enum WordBreakCategory
    {
        None,
        CarriageReturn,
        Double_Quote,
        ExtendNumLet,
        Extend,
        Format,
        Hebrew_Letter,
        Katakana,
        Letter,
        LineFeed,
        MidNumLet,
        MidLetter,
        MidNum,
        Newline,
        Numeric,
        Regional_Indicator,
        Single_Quote,
        Other
    }
}
