/*
 * Contract to clear remote control state and write a program by id, returning a bool and accepting
 * a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts
{
    public interface IRemoteControlService
    {
        Task Clear();

        Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken);
    }
}
