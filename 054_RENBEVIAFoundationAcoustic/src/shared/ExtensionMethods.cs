using System.Runtime.CompilerServices;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.shared;

internal static class ExtensionMethods
{
    /// <summary>
    /// Maps each test frequency to its tone byte. Any value other than 500, 1000 or 2000 Hz falls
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
    /// Sequence numbers 00 to 08 map to 0xe0 to 0xe8 in order. Every other value, not only 09,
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
