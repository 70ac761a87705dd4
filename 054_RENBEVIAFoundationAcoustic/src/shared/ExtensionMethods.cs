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
            HlaaFrequency.Hz500 => 0xea,
            HlaaFrequency.Hz1000 => 0xeb,
            HlaaFrequency.Hz2000 => 0xec,
            _ => 0xed
        };

    /// <summary>
    /// Sequences 1 to 9 map to 0xe0 to 0xe8 in order. Every other value, not only 10,
    /// becomes 0xe9.
    /// </summary>
    public static byte ToByte(this HlaaSequence hlaaSequence) =>
        hlaaSequence switch
        {
            HlaaSequence.SequenceNumber00 => 0xe0,
            HlaaSequence.SequenceNumber01 => 0xe1,
            HlaaSequence.SequenceNumber02 => 0xe2,
            HlaaSequence.SequenceNumber03 => 0xe3,
            HlaaSequence.SequenceNumber04 => 0xe4,
            HlaaSequence.SequenceNumber05 => 0xe5,
            HlaaSequence.SequenceNumber06 => 0xe6,
            HlaaSequence.SequenceNumber07 => 0xe7,
            HlaaSequence.SequenceNumber08 => 0xe8,
            _ => 0xe9,
        };
}
