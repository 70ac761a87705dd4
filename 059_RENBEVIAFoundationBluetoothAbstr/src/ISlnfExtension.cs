/*
 * Declares the operations on side look / narrow focus: a CanGetAsync check and a read per Side, a
 * write through a ReceiverSide, and a Changed event carrying SlnfChangedArgs.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Side look / narrow focus; support is asked per program.
/// </summary>
public interface ISlnfExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<SlnfChangedArgs> Changed;

    ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken);

    ValueTask<Slnf> GetAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
