/*
 * Writes a program choice to the hearing system for both sides at once. It uses the provider's
 * BleHearingSystem when one is set and its ArcHearingSystem otherwise.
 */
using System.Threading;
using System.Threading.Tasks;
using Component.Telecare.Chat.Services;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Switches both paired aids to a program through 058's program extension, acoustic aids through
    /// 054's program tone.
    /// </summary>
    public class WriteProgramService : IWriteProgramService
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;

        public WriteProgramService(IHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
        }

        public Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken = default)
        {
            // The { } property pattern matches only non-null values, so a null BleHearingSystem
            // selects the ArcHearingSystem branch. Both branches pass ReceiverSide.Both, and the
            // returned bool comes straight from the program write.
            return _hearingSystemProvider.BleHearingSystem is { } hearingSystem
                ? hearingSystem.Program().WriteAsync(programId, cancellationToken, ReceiverSide.Both)
                : _hearingSystemProvider.ArcHearingSystem.Program().WriteAsync(programId, cancellationToken, ReceiverSide.Both);
        }
    }
}
