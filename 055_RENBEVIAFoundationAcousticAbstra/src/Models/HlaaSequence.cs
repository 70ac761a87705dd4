/*
 * Byte-backed sequence enum running from Sequence1 = 0 to Sequence10 = 9. Each SequenceNumberNN
 * alias equals its own number, so SequenceNumber03 is Sequence4, value 3. The aliases stop at
 * SequenceNumber08, so Sequence10 has one name.
 */
using System;

namespace RENBEVIA.Foundation.Acoustic.Abstractions.Models
{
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
        Sequence10,

        // Other names the callers use for the values above.
        SequenceNumber00 = Sequence1,
        SequenceNumber01 = Sequence2,
        SequenceNumber02 = Sequence3,
        SequenceNumber03 = Sequence4,
        SequenceNumber04 = Sequence5,
        SequenceNumber05 = Sequence6,
        SequenceNumber06 = Sequence7,
        SequenceNumber07 = Sequence8,
        SequenceNumber08 = Sequence9
    }
}
