using System;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
    /// <summary>
    /// Backed by a byte, so the ten values map to 0 to 9.
    /// </summary>
    public enum HlaaSequence : Byte
    {
        Sequence1,
        Sequence2,
        Sequence3,
        Sequence4,
        Sequence5,
        Sequence6,
        Sequence7,
        Sequence8,
        Sequence9,
        Sequence10
    }
}
