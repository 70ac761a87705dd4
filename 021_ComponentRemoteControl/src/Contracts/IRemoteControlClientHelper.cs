/*
 * Contract for showing tone status errors, program bar visibility, a run-device flag, opening a
 * debug page, and the platform that DirectionalHearingService compares against UNAV.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts
{
    public interface IRemoteControlClientHelper
    {
        Task DisplayToneStatusErrorAsync(ToneStatusException toneStatusException);

        Task<bool> IsProgramBarVisible();

        bool IsRunDevice { get; }

        Task OpenDebugPage();

        Platform HaPlatform { get; }
    }
}
