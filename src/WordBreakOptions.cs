/*
 * Bit flags that adjust word breaking. Each value is a separate bit, so options combine with
 * bitwise OR and are tested with HasFlag. None means no option is set.
 */
using System;

namespace JaldeNia.Globalization.WordBreaker
{
    [Flags]
    public enum WordBreakOptions
    {
        None                                    = 0x00000000,
        ColonIsIWB                              = 0x00000001,
        ApostropheIsIWB                         = 0x00000002,
        HyphenMinusIsIWB                        = 0x00000004,
        UseFuzzySymbols                         = 0x00000008,
        SpaceIsThousandSeparator                = 0x00000010
    }
}
