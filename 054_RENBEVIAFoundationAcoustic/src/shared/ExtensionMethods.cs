using System.Runtime.CompilerServices;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.shared;

internal static class ExtensionMethods
{
    /// <summary>
    /// Maps each test frequency to its tone byte. Any value other than Frequency1, 2 or 3 falls
    /// through to 0xed rather than throwing.
    /// </summary>
    public static byte ToByte(this HlaaFrequency hlaaFrequency) =>
        hlaaFrequency switch
        {
            HlaaFrequency.Frequency1 => 0xea,
            HlaaFrequency.Frequency2 => 0xeb,
            HlaaFrequency.Frequency3 => 0xec,
            _ => 0xed
        };

    /// <summary>
    /// Sequences 1 to 9 map to 0xe0 to 0xe8 in order. Every other value, not only 10,
    /// becomes 0xe9.
    /// </summary>
    public static byte ToByte(this HlaaSequence hlaaSequence) =>
        hlaaSequence switch
        {
            HlaaSequence.Sequence1 => 0xe0,
            HlaaSequence.Sequence2 => 0xe1,
            HlaaSequence.Sequence3 => 0xe2,
            HlaaSequence.Sequence4 => 0xe3,
            HlaaSequence.Sequence5 => 0xe4,
            HlaaSequence.Sequence6 => 0xe5,
            HlaaSequence.Sequence7 => 0xe6,
            HlaaSequence.Sequence8 => 0xe7,
            HlaaSequence.Sequence9 => 0xe8,
            _ => 0xe9,
        };
}
