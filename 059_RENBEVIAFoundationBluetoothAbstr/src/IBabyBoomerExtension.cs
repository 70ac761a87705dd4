/*
 * Declares the operations on baby boomer mode: reading per Side, checking it with CanGetAsync and
 * CanBeEnabledAsync, and writing through a ReceiverSide with a bool result. Changed carries
 * BabyBoomerStateChangedArgs, and program-dependent support comes from IProgramDependentFeature.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Baby boomer mode per program; support is asked per program through IProgramDependentFeature.
/// </summary>
public interface IBabyBoomerExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<BabyBoomerStateChangedArgs> Changed;

    Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken);

    ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken);

    ValueTask<BabyBoomer> GetAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
