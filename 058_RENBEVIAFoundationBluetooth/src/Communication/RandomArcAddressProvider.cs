/*
 * Picks a random acoustic address from 1 to 13 that differs from the current one, drawing again
 * until it does.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication;

internal class RandomArcAddressProvider : IRandomArcAddressProvider
{
    private readonly Random _random = new();

    /// <inheritdoc />
    public AcousticAddress GetRandomArcAddress(AcousticAddress? currentAcousticAddress)
    {
        // Null becomes 0, which is outside the drawn range, so the first draw is always accepted.
        currentAcousticAddress ??= new AcousticAddress(0x00);
        int address;
        do
        {
            address = _random.Next(0x01, 0x0e);
        } while (address == currentAcousticAddress.Address);

        return new AcousticAddress((byte)address);
    }
}
