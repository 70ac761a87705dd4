/*
 * Declares producing a random acoustic address, given the current one.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication
{
    internal interface IRandomArcAddressProvider
    {
        AcousticAddress GetRandomArcAddress(AcousticAddress currentAcousticAddress);
    }
}
