using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.ProgramManager
{
    public interface IProgramFacade
    {
        /// <summary>
        /// The programs last read from the paired aids.
        /// </summary>
        IReadOnlyList<Program> Programs { get; }

        /// <summary>
        /// Reads the programs of the paired Bluetooth aids (master side), or of the given ones, else of
        /// the paired acoustic aids: slot, name label and whether the user can select it.
        /// </summary>
        Task<IReadOnlyList<Program>> ReadProgramsAsync(CancellationToken cancellationToken, IHearingSystem hearingSystem = null);
    }
}
