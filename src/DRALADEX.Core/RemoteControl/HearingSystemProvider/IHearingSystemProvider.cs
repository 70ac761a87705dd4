using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.RemoteControl.HearingSystemProvider
{
    /// <summary>
    /// The app's current hearing system, Bluetooth or acoustic, with the side facts the app head
    /// reads.
    /// </summary>
    public interface IHearingSystemProvider : IBleHearingSystemProvider, IArcHearingSystemProvider
    {
        bool IsBinaural { get; }

        bool IsMonaural { get; }

        Side MasterSide { get; }
    }
}
