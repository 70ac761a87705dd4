/*
 * A repository of ProgramId per side. It covers the current program, the program count and whether
 * a program exists, selectability, name labels and custom names.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The programs per side and which one is current.
/// </summary>
public interface IProgramRepository : IRepository<ProgramId>
{
    Task<ProgramId> GetCurrentProgramId(Side side);
    Task<bool> AreCustomNamesSupportedAsync(Side side);
    /// <summary>
    /// The result is nullable, so a program may have no custom name.
    /// </summary>
    Task<string?> GetCustomNameAsync(Side side, ProgramId programId);
    Task<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId);
    Task<int> GetNumberOfProgramsAsync(Side side);
    Task<bool> HasProgramAsync(Side side, ProgramId programId);
    Task<bool> IsSelectableAsync(Side side, ProgramId programId);
    /// <summary>
    /// Returns a bool instead of throwing, so callers must check it to learn whether the name was
    /// written.
    /// </summary>
    Task<bool> WriteCustomNameAsync(Side side, string programName, ProgramId programId);
}
