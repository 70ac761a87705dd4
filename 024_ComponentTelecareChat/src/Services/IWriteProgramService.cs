/*
 * Writes the hearing program for a ProgramId asynchronously and returns a bool result;
 * cancellation is optional.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Chat.Services
{
    public interface IWriteProgramService
    {
        public Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken = default);

    }
}
