/*
 * Declares indicator and system-sound operations for one side of a hearing system: reading and
 * setting the call indicator state, looking up and playing sounds, writing system loudness, and
 * reading or writing low-battery beep settings.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IIndicators
    {
        Task<State> GetCallIndicatorStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The returned double has the same type PlayIndicatorAsync takes as its id, so a lookup
        /// result can be passed straight to it.
        /// </summary>
        Task<double> GetSoundIdAsync(IndicatorSound indicatorSound, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Like GetSoundIdAsync, takes side before hearingSystem, unlike the other members.
        /// </summary>
        Task<bool> PlayIndicatorAsync(double id, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        Task<bool> SetCallIndicatorStateAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<BeepInterval> GetBatteryIntervalAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<State> GetIndicatorLowBatteryAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
