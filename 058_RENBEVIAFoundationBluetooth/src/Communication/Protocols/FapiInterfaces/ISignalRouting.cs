/*
 * Declares asynchronous writes of the microphone state and the receiver mute flag to one side of a
 * hearing system. Each call can be cancelled and returns a bool.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface ISignalRouting
{
    Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

    Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
}
