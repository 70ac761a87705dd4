/*
 * Tracks the programs of each side of one hearing system as ProgramEntity rows keyed by hearing
 * system id, side and program id, with one row per side flagged as the current program. Reads and
 * writes go straight to the database facade rather than through the shared base repository. Most
 * lookups first pass SanityCheckSide, and those that need a row raise EntityNotFoundException when
 * it is missing. Switching program moves the current flag from the old row to the new one.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Persistency.Core;
using Entities;
using Repositories;
using System;
using System.Threading.Tasks;
using Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal class ProgramRepository : IProgramRepository
{
    private readonly IDatabaseFacade _db;
    private readonly HearingSystemEntity _hearingSystem;

    public ProgramRepository(IDatabaseFacade db, HearingSystemEntity hearingSystem)
    {
        _db = db;
        _hearingSystem = hearingSystem;
    }

    public async Task<ProgramId> GetValue(Side side)
    {
        SanityCheckSide(side);
            // Matches the row flagged as current for this hearing system and side; when there is
            // no such row the method throws instead of returning a default.
            var entity = await _db.FirstOrDefaultAsync<ProgramEntity>(x => x.IsCurrentProgram && x.HearingSystem == _hearingSystem.Id && x.Side == side);
        if (entity == null)
        {
            throw new EntityNotFoundException($"Could not find Entity '{typeof(ProgramEntity).FullName}' for hearing system id {_hearingSystem.Id}" +
                                              $"which is the current program and has side = {(int)side} ({side})");
        }
        return entity.Program;
    }

    public async Task UpdateAsync(Side side, ProgramId value)
    {
        SanityCheckSide(side);
        // Both lookups run before either write, so if the target program does not exist
        // GetSpecificProgram throws and neither row is changed in the database.
        var oldProgram = await GetCurrentProgramEntity(side);
        if (oldProgram == null)
        {
            throw new EntityNotFoundException($"Could not find Entity '{typeof(ProgramEntity).FullName}' for hearing system id {_hearingSystem.Id}" +
                                              $"which is the current program and has side = {(int)side} ({side})");
        }
        oldProgram.IsCurrentProgram = false;

        var newProgram = await GetSpecificProgram(side, value);
        newProgram.IsCurrentProgram = true;

        // The old row is written before the new one.
        await _db.UpdateAsync(oldProgram);
        await _db.UpdateAsync(newProgram);
    }

    public async Task<ProgramId> GetCurrentProgramId(Side side)
    {
        var entity = await GetCurrentProgramEntity(side);
        return entity.Program;
    }

    /// <summary>
    /// Returns null rather than throwing when no row is flagged current, so a caller that needs a
    /// row must check it, as UpdateAsync does.
    /// </summary>
    private Task<ProgramEntity> GetCurrentProgramEntity(Side side)
    {
        return _db.FirstOrDefaultAsync<ProgramEntity>(x => x.IsCurrentProgram && x.HearingSystem == _hearingSystem.Id && x.Side == side);
    }

    public async Task InsertAsync(object value)
    {
        // Inserts whatever entity the caller built; no hearing system id or side is filled in
        // here.
        await _db.InsertAsync(value);
    }

    public async Task<bool> AreCustomNamesSupportedAsync(Side side)
    {
        SanityCheckSide(side);
        // Support for custom names is read from the side's IsSupportedEntity row, not from the
        // program rows.
        var entity = await _db.FirstOrDefaultAsync<IsSupportedEntity>(x => x.HearingSystem == _hearingSystem.Id && x.Side == side);
        return entity.CustomProgramNamesSupported;
    }

    public async Task<string?> GetCustomNameAsync(Side side, ProgramId programId)
    {
        var entity = await GetSpecificProgram(side, programId);
        return entity.CustomName;
    }

    public async Task<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId)
    {
        var entity = await GetSpecificProgram(side, programId);
        return entity.DefaultName;
    }

    public async Task<int> GetNumberOfProgramsAsync(Side side)
    {
        SanityCheckSide(side);
        // Counts every program row of this side, current or not, selectable or not.
        return await _db.CountAsync<ProgramEntity>(x => x.HearingSystem == _hearingSystem.Id && x.Side == side);
    }

    public async Task<bool> HasProgramAsync(Side side, ProgramId programId)
    {
        // Passing false turns a missing row into null, so this returns false instead of throwing.
        var entity = await GetSpecificProgram(side, programId, false);
        return entity != null;
    }

    public async Task<bool> IsSelectableAsync(Side side, ProgramId programId)
    {
        var entity = await GetSpecificProgram(side, programId);
        return entity.IsSelectable;
    }

    public async Task<bool> WriteCustomNameAsync(Side side, string programName, ProgramId programId)
    {
        // A missing program throws here, so true is returned only after the write has completed.
        var entity = await GetSpecificProgram(side, programId);
        entity.CustomName = programName;
        await UpdateAsync(entity);
        return true;
    }

    public async Task UpdateAsync(object value)
    {
        await _db.UpdateAsync(value);
    }

    /// <summary>
    /// Shared lookup by hearing system, side and program id. With throwWhenNotFound false it
    /// returns null for a missing row; otherwise it throws EntityNotFoundException, naming both the
    /// numeric and the named form of the side and program id.
    /// </summary>
    private async Task<ProgramEntity> GetSpecificProgram(Side side, ProgramId programId, bool throwWhenNotFound = true)
    {
        SanityCheckSide(side);
        var entity = await _db.FirstOrDefaultAsync<ProgramEntity>(x =>
            x.HearingSystem == _hearingSystem.Id && x.Side == side && x.Program == programId);
        if (entity == null && throwWhenNotFound)
        {
            throw new EntityNotFoundException($"Could not find Entity '{typeof(ProgramEntity).FullName}' for hearing system id {_hearingSystem.Id} " +
                                              $"with program id = {(int)programId} ({programId}) and side = {(int)side} ({side})");
        }
        return entity;
    }

    private static void SanityCheckSide(Side side)
    {
        // Any value other than Left or Right throws InvalidSideException before the database is
        // queried.
        if (side != Side.Left && side != Side.Right)
        {
            throw new InvalidSideException(side);
        }
    }

    public Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        throw new NotSupportedException();
    }
}
