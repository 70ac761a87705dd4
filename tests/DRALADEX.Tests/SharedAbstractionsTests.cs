/*
 * Checks shared model helpers: program-to-slot mapping, signed 4-bit coding and the guards against
 * unknown values.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Tests;

public class SharedAbstractionsTests
{
    [Fact]
    public void ProgramsMapToOneBasedSlots()
    {
        // Program1 maps to Slot1. Unknown has no slot and throws ArgumentOutOfRangeException,
        // while ThrowIfUnknown throws ValueIsInvalidException.
        Assert.Equal(ProgramSlot.Slot1, ProgramId.Program1.ConvertToSlotInfo());
        Assert.Throws<ArgumentOutOfRangeException>(() => ProgramId.Unknown.ConvertToSlotInfo());
        Assert.Throws<ValueIsInvalidException>(() => ProgramId.Unknown.ThrowIfUnknown());
    }

    [Theory]
    [InlineData(7, 7)]
    [InlineData(-1, 15)]
    public void SignedFourBitValuesSurviveTheComplementRoundTrip(int value, byte coded)
    {
        // In 4 bits, -1 is coded as 16 - 1 = 15 and read back as -1, while 7 is below the sign bit
        // and stays 7.
        Assert.Equal(coded, ComplementsCalculator.GetZerosComplementValue(value, 4));
        Assert.Equal(value, ComplementsCalculator.GetTwosComplementValue(coded, 4));
    }

    [Fact]
    public void ValuesOutsideTheBitRangeAreRefused()
    {
        // 16 needs a fifth bit, so both directions refuse it.
        Assert.Throws<ArgumentOutOfRangeException>(() => ComplementsCalculator.GetZerosComplementValue(16, 4));
        Assert.Throws<ArgumentOutOfRangeException>(() => ComplementsCalculator.GetTwosComplementValue(16, 4));
    }

    [Fact]
    public void AnUnknownSideIsRefused()
    {
        Assert.Throws<InvalidSideException>(() => Side.Unknown.ThrowIfUnknown());
        // ReceiverSide.Right converts to Side.Right.
        Assert.Equal(Side.Right, ReceiverSide.Right.ToSide());
    }
}
