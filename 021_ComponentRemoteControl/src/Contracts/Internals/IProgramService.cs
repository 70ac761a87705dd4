/*
 * Defines the internal contract for hearing programs. It reads the current program id per side,
 * writes a program id, exposes the program list and updates programs from any number of arguments.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IProgramService
{
    Task<ProgramId> GetCurrentProgramIdAsync(Side side, CancellationToken cancellationToken = default);
    event System.EventHandler<ProgramInfoChangedArgs> ProgramChangedByUser;
    Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Exposed as IEnumerable, so callers can enumerate the list through this contract but cannot
    /// modify it.
    /// </summary>
    IEnumerable<ProgramListModel> Programs { get; }
    Task<Program> GetCurrentProgram();
    /// <summary>
    /// Through params, one program, several programs or an array can be passed.
    /// </summary>
    int UpdatePrograms(params Program[] programs);
}
