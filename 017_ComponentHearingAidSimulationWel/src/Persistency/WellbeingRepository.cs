/*
 * Reads and writes the simulated wellbeing state of one hearing system, which is kept in
 * WellbeingEntity rows per side. Each getter loads the side's entity through the base class's
 * QueryEntityAsync and returns one field. Each setter loads the entity, changes one field and
 * writes it back with UpdateAsync. Fit packets are stored as JSON rows by AddFitPacketsAsync and
 * read back by the offset kept in the side's entity. Several members return fixed values without
 * touching storage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Wellbeing.Interfaces;
using Component.HearingAidSimulation.Wellbeing.Utilities;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    public class WellbeingRepository : Repository<WellbeingEntity>, IWellbeingRepository
    {
        /// <summary>
        /// Kept alongside the base class so that fit packet rows, which are not WellbeingEntity
        /// rows, can be inserted and listed directly.
        /// </summary>
        private readonly IDatabaseFacade _database;

        public WellbeingRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem,
                                   IIsSupportedRepository isSupportedRepository) :
            base(database, hearingSystem, isSupportedRepository)
        {
            _database = database;
        }

        public async Task<bool> IsStepCounterSupportedAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.StepCounterSupported;
        }

        public async Task<bool> IsDataLoggingEnabledAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.DataLoggingEnabled;
        }

        public async Task<double> GetDataLoggingResetTimeStampAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.DataLoggingResetTimestamp;
        }

        public Task<FitPacketDto> GetFitPacketAsync(uint offset, Side side)
        {
            return Task.FromResult(new FitPacketDto());
        }

        /// <summary>
        /// Read-modify-write of the side's entity. The offset is not checked against the number of
        /// stored packets, so an out-of-range value only makes GetFitPacketAsync return an empty
        /// DTO. Returns true once the update has been awaited.
        /// </summary>
        public async Task<bool> SetCurrentFitPacketOffsetAsync(uint offset, Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            wellbeingEntity.CurrentFitPacketOffset = offset;
            await UpdateAsync(wellbeingEntity);
            return true;
        }

        public async Task<bool> IsOwnVoiceDetectionSupportedAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.IsOwnVoiceDetectionSupported;
        }

        public async Task<bool> GetOwnVoiceDetectionEnabledAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.OwnVoiceDetectionEnabled;
        }

        public async Task<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.GetOwnVoiceDetectionTrainingSuccessful;
        }

        public virtual async Task<uint> GetOperationTimeCounter(Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            return wellbeingEntity.OperationTimeCounter;
        }

        /// <summary>
        /// Uses the same read-modify-write pattern as the offset setter and replaces the stored
        /// counter for one side.
        /// </summary>
        public async Task<bool> SetOperationTimeCounter(uint operationTimeCounter, Side side)
        {
            var wellbeingEntity = await QueryEntityAsync(side);
            wellbeingEntity.OperationTimeCounter = operationTimeCounter;
            await UpdateAsync(wellbeingEntity);
            return true;
        }

        public Task<FitPacketDto> GetCurrentPartialFitPacketAsync(Side side)
        {
            return Task.FromResult(new FitPacketDto());
        }

        public Task<bool> IsCurrentFitPacketSupported(Side side)
        {
            return Task.FromResult(false);
        }

        public Task<uint> GetLatestFitMinuteAsync(Side side)
        {
            return Task.FromResult(0u);
        }

        public virtual Task<DataLoggingWellbeingDto> GetSnapshotMobilityClassesAsync(Side side)
        {
            return Task.FromResult(new DataLoggingWellbeingDto());
        }

        /// <summary>
        /// Inserts packets one at a time in list order, each serialized to JSON. An empty list
        /// inserts nothing and still returns true.
        /// </summary>
        public async Task<bool> AddFitPacketsAsync(List<FitPacketDto> fitPackets)
        {
            foreach (var fitPacketDto in fitPackets)
            {
                await _database.InsertAsync(fitPacketDto.ToFitPacketEntity());
            }

            return true;
        }

        public virtual async Task<FitPacketDto> GetFitPacketAsync(Side side)
        {
            // Loads every fit packet row without filtering by side or hearing system; only the
            // offset used below is stored per side.
            var fitPackets = await _database.AllAsync<FitPacketEntity>();
            // When there are no packets, the entity lookup is skipped and an empty DTO is
            // returned.
            if (fitPackets == null || !fitPackets.Any())
            {
                return new FitPacketDto();
            }

            var wellbeingEntity = await QueryEntityAsync(side);

            // This bounds check also makes the int cast safe. With 3 packets, offset 2 yields the
            // third packet and offset 3 yields an empty DTO.
            if (wellbeingEntity.CurrentFitPacketOffset >= fitPackets.Count)
            {
                return new FitPacketDto();
            }

            return fitPackets[(int)wellbeingEntity.CurrentFitPacketOffset].ToFitPacketDto();
        }

        /// <summary>
        /// The simulated device always reports the left side for readout.
        /// </summary>
        public Task<Side> GetReadoutSide()
        {
            return Task.FromResult(Side.Left);
        }
    }
}
