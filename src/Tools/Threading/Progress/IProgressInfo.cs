/*
 * Progress state with a settable Value and Total and a read-only completion flag.
 */
using System;

namespace JaldeNia.Threading.Progress
{
    public interface IProgressInfo
    {
        int Value { get; set; }
        int Total { get; set; }
        bool IsCompleted { get; }
    }
}
