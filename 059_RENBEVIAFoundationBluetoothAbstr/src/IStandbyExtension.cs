using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// To switch the standby state of the hearing aid.
/// </summary>
public interface IStandbyExtension : IExtension
{
    /// <summary>
    /// Enables the standby state of the hearing aid.
    /// </summary>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if setting was successfully written; otherwise, <c>false</c></returns>
    Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
}
