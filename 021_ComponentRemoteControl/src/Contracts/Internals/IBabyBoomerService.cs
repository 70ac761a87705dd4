/*
 * Contract for BabyBoomer: a support check, a read per side, a write, events for state changes and
 * for user-made changes, and CanBeEnabledAsync, which returns ModeLimitations rather than a bool.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IBabyBoomerService
    {
        Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken = default);
        Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken = default);
        Task<BabyBoomer> GetAsync(Side side, CancellationToken cancellationToken = default);
        event EventHandler<BabyBoomerStateChangedArgs> StateChanged;
        event EventHandler<BabyBoomerStateChangedArgs> ChangedByUser;
        Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken = default);
    }
}
