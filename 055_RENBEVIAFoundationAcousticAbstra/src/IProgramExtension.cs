/*
 * Reads, per side, how many programs exist, whether a given program exists or can be selected, and
 * its custom name or name label. Writes a ProgramId to a receiver side.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IProgramExtension : IExtension
    {
        ValueTask<bool> AreCustomNamesSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// The custom name and name label are nullable, so callers must handle null;
        /// AreCustomNamesSupportedAsync is the separate support check.
        /// </summary>
        ValueTask<string?> GetCustomNameAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        ValueTask<ProgramNameLabel?> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> HasProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

        Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
