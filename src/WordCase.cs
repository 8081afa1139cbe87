/*
 * Letter-case styles a word or text can have, with None as the zero default.
 */
namespace JaldeNia.Strings
{
    public enum WordCase
    {
        None,
        LowerCase,
        UpperCase,
        ProperCase,
        MixedCase,
        SentenceCase,
        TitleCase
    }
}
