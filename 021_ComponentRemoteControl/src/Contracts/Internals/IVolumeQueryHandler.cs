/*
 * Defines the volume queries used by view models. Unlike IVolumeService, it takes no cancellation
 * token and wraps the maximum and current values in Result<int, string>.
 */
using System.Threading.Tasks;
using Component.RemoteControl.Helpers;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IVolumeQueryHandler
{
    int DefaultVolumeValue { get; }
    int DefaultMaxVolumeValue { get; }
    Task<bool> CanAdjustIndependentlyAsync();
    /// <summary>
    /// Returns Result rather than a bare int, so callers must unwrap it before using the position.
    /// </summary>
    Task<Result<int, string>> GetMaximalPositionAsync(Side side);
    Task<Result<int, string>> GetVolumeAsync(Side side);
    Task<bool> IsDecoupledAsync(Side side);
    Task<bool> IsAvailableAsync(Side side);
}
