using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Hands the motion that the phone detected to the aids.
/// </summary>
public interface IMotionExtension : IExtension
{
    ValueTask<bool> CanWriteInformationAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteAsync(MotionInformation motionInformation, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
