/*
 * Provides the bit-level helpers for control tones. CalculateCrc8 computes a CRC-8 with polynomial
 * 0x07 and initial value 0, processing the bits MSB first. The two Construct methods interleave
 * command and CRC bits into the 8-entry arrays that PulseEncoder consumes. GetBitByIndex counts
 * index 0 as the most significant bit.
 */
namespace RENBEVIA.Foundation.Audio;

internal class Utilities
{
    public byte CalculateCrc8(byte data)
    {
        byte crc = 0;

        for (var i = 8; i > 0; i--)
        {
            // Shift binds tighter than ^, and & binds tighter than ^, so this is the top CRC bit
            // XOR the current data bit.
            var bit = (crc & 0x80) >> 7 ^ ((data & (1 << (i - 1))) >> (i - 1)) & 0x01;

            if (bit == 1)
            {
                // For example, data 0x01 leaves the CRC at 0 for seven steps, and the final 1 bit
                // makes it 0x07.
                crc = (byte)((crc << 1) ^ 0x07);
            }
            else
            {
                crc = (byte)(crc << 1);
            }
        }

        return crc;
    }

    public byte[] ConstructDataAForControlTone(byte data, byte crc, int bitOffset)
    {
        var d = new byte[8];
        d[0] = GetBitByIndex(data, bitOffset);
        // The post-increment makes each data bit and CRC bit pair share one index; a start of 0
        // covers indices 0 to 3.
        d[1] = GetBitByIndex(crc, bitOffset++);
        d[2] = GetBitByIndex(data, bitOffset);
        d[3] = GetBitByIndex(crc, bitOffset++);
        d[4] = GetBitByIndex(data, bitOffset);
        d[5] = GetBitByIndex(crc, bitOffset++);
        d[6] = GetBitByIndex(data, bitOffset);
        d[7] = GetBitByIndex(crc, bitOffset);
        return d;
    }

    public byte[] ConstructDataBForControlTone(byte data, byte crc, int bitOffset)
    {
        var d = new byte[8];
        // Array B mirrors array A, with the CRC bit first in each pair.
        d[0] = GetBitByIndex(crc, bitOffset);
        d[1] = GetBitByIndex(data, bitOffset++);
        d[2] = GetBitByIndex(crc, bitOffset);
        d[3] = GetBitByIndex(data, bitOffset++);
        d[4] = GetBitByIndex(crc, bitOffset);
        d[5] = GetBitByIndex(data, bitOffset++);
        d[6] = GetBitByIndex(crc, bitOffset);
        d[7] = GetBitByIndex(data, bitOffset);
        return d;
    }

    internal byte GetBitByIndex(byte data, int index)
    {
        // Indices outside 0 to 7 read as 0.
        if (index > 7 || index < 0)
        {
            return 0;
        }

        // For example, GetBitByIndex(0x40, 1) returns 1.
        return (byte)(((data & (0x80 >> index)) >> (7 - index)) & 1);
    }

    public byte InvertByteValue(byte input)
    {
        // Any input other than 1, including 2, maps to 1.
        return (byte)(input == 1 ? 0 : 1);
    }
}
