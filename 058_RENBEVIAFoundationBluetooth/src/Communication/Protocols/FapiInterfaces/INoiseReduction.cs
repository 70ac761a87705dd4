/*
 * Declares an asynchronous get and set of the broadband speech noise management strength for one
 * program on one side of a hearing system.
 */
namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;

using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal interface INoiseReduction
{
    Task<SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrength(ProgramId programId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

    /// <summary>
    /// The strength argument is the value to write, and the bool result reports the outcome of the
    /// write.
    /// </summary>
    Task<bool> SetSpeechNoiseManagementBroadbandStrength(ProgramId programId, SpeechNoiseManagementBroadbandStrength speechNoiseManagementBroadbandStrength, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
}
