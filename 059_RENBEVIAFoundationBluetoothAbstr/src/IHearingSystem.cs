using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// One aid (monaural) or a left and right pair (binaural) reached over Bluetooth LE. Features are
/// reached through its extensions, see HearingSystemExtensions.
/// </summary>
public interface IHearingSystem
{
    event EventHandler<HighPerformanceStateChangedArgs> HighPerformanceStateChange;

    event EventHandler<SelectionStatus> SelectionStatusChanged;

    bool IsSelected { get; }

    Side MasterSide { get; }

    IEnumerable<Side> Sides { get; }

    Task DeselectAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Throws KeyNotFoundException when no extension of type T is known or registered.
    /// </summary>
    T GetExtension<T>(params object[] args) where T : IExtension;

    HighPerformanceState GetHighPerformanceState(Side side);

    bool HasSide(Side side);

    Task<bool> SelectAsync(CancellationToken cancellationToken = default);

    string ToString(Side side);
}
