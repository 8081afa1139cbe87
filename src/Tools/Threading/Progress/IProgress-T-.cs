/*
 * Contravariant progress sink, so a reporter for a base type accepts reports of derived types.
 */
using System;

namespace JaldeNia.Threading.Progress
{
    public interface IProgress<in T>
    {
        void Report(T value);
    }
}
