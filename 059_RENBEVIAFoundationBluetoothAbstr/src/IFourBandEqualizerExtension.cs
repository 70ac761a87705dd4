using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Four band equalizer of the active program.
/// </summary>
public interface IFourBandEqualizerExtension : IExtension
{
    Task<bool> WriteAsync(EqualizerBands equalizerBands, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
