/*
 * Declares the operations on the CROS volume: reading the value and its maximal position per Side,
 * asking whether the aid is CROS or BiCROS, and writing through a ReceiverSide. Changed reports
 * updates with CrosVolumeChangedArgs.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Volume of the CROS / BiCROS transmitter; support is asked per program.
/// </summary>
public interface ICrosVolumeExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<CrosVolumeChangedArgs> Changed;

    ValueTask<ICrosVolume> GetAsync(Side side, CancellationToken cancellationToken);

    ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// These two queries are the only members here whose token is optional.
    /// </summary>
    ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken = default);

    ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken = default);

    Task<bool> WriteAsync(ICrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
