/*
 * Exposes a per-side integer HI state, an async per-side initialisation and a HiStateChanged
 * event.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.HiState
{
    internal interface IHiStateExtension
    {
        int GetHiState(Side side);

        Task<bool> InitializeAsync(Side side, CancellationToken cancellationToken);

        event EventHandler<HiStateChangedArgs> HiStateChanged;
    }
}
