/*
 * Contract reporting whether directional hearing is supported for a given program.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IDirectionalHearingService
    {
        Task<bool> IsDirectionalHearingSupported(ProgramId programId);
    }
}
