/*
 * Internal contract returning an integer count for plain text or for HTML text.
 */
namespace JaldeNia.Globalization
{
    internal interface ICounter
    {
        int CountText(string text);
        int CountHtml(string text);
    }
}
