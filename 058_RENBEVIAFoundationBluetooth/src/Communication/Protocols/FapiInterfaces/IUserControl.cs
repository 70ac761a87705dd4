/*
 * Declares asynchronous reads and writes of user control settings for one side of a hearing
 * system: call control access mode, configurable user control enable, tapping control state and
 * power-on delay. Setters return a bool.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface IUserControl
{
    Task<CallControlSupport> GetCallControlAccessModeAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<State> GetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<State> GetTappingControlStateAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    /// <summary>
    /// This method takes the State after the side, while SetTappingControlStateAsync takes it
    /// first, so the two are not called the same way.
    /// </summary>
    Task<bool> SetConfigurableUserControlEnableAsync(IHearingSystemInternal hearingSystem, Side side, State state, CancellationToken cancellationToken);

    Task<bool> SetTappingControlStateAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WritePowerOnDelayAsync(Delay delay, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<Delay> GetPowerOnDelayAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
