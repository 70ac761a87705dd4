using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Call control (taking a call by the aid's button or a tap), on or off; the app reaches it through
/// HearingSystemExtensions.CallControl(). Reading or writing it on an aid without it throws
/// OperationNotSupportedException.
/// </summary>
public interface ICallControlExtension : IExtension
{
    Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken);

    Task<bool> EnableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);

    Task<bool> DisableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);
}
