/*
 * Converts between n-bit two's complement fields and ints. GetTwosComplementValue sign-extends a
 * raw field into a signed int, and GetZerosComplementValue masks a signed int back to its low n
 * bits as a byte. Both check the value's range through the private helpers, which reject widths
 * outside 0 to 32.
 */
namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

public static class ComplementsCalculator
{
    public static int GetTwosComplementValue(uint data, int bitCount)
    {
        // sanity check
        if(CreateMaximumUnsignedNumberForBitRange(bitCount) < data)
        {
            throw new ArgumentOutOfRangeException($"Value {data} does not fit into the specified Bitrange {bitCount}");
        }

        // A set top bit means the value is negative. For 4 bits, 12 is at least 8, so OR with -8
        // fills the upper bits and gives -4.
        if((uint)(1 << bitCount - 1) <= data)
        {
            // sign data by setting the MSB
            var minimumSignedNumber = CreateMinimumSignedNumberForBitRange(bitCount);
            data = (uint)(data | minimumSignedNumber);
        }

        return (int)data;
    }

    public static byte GetZerosComplementValue(int data, int bitCount)
    {
        // sanity check
        var minimumSigned = CreateMinimumSignedNumberForBitRange(bitCount);
        var maximumUnsigned = CreateMaximumUnsignedNumberForBitRange(bitCount);
        uint result = (uint)(maximumUnsigned & data);
        // Accepts -2^(n-1) through 2^n-1, so for 4 bits -4 masks to 12.
        if(maximumUnsigned < data || minimumSigned > data)
        {
            throw new ArgumentOutOfRangeException($"Value {data} does not fit into the specified Bitrange {bitCount}");
        }

        return (byte)result;
    }

    private static uint CreateMaximumUnsignedNumberForBitRange(int bitRange)
    {
        if(bitRange < 0 || bitRange > 32)
        {
            throw new ArgumentOutOfRangeException($"No valid Number for Bitrange {bitRange} could be created");
        }

        uint result = 0;

        for(var i = 0; i < bitRange; i++)
        {
            // Shifts in one-bits, so a width of 4 gives 15.
            result = (result << 1) + 1;
        }

        return result;
    }

    private static int CreateMinimumSignedNumberForBitRange(int bitRange)
    {
        if(bitRange < 0 || bitRange > 32)
        {
            throw new ArgumentOutOfRangeException($"No valid Number for Bitrange {bitRange} could be created");
        }

        return -1 << (bitRange - 1);
    }
}
