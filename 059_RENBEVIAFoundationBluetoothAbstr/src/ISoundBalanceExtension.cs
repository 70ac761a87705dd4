/*
 * Declares the operations on sound balance: reading the value and its maximal position per Side,
 * writing an ISoundBalance through a ReceiverSide, and a Changed event carrying
 * SoundBalanceChangedArgs.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Sound balance between bass and treble; support is asked per program.
/// </summary>
public interface ISoundBalanceExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<SoundBalanceChangedArgs> Changed;

    ValueTask<ISoundBalance> GetAsync(Side side, CancellationToken cancellationToken);

    ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteAsync(ISoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
