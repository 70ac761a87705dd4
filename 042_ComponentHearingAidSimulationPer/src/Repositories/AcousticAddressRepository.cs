/*
 * Reads and writes the acoustic address record of a hearing system for one side, on top of the
 * generic repository base. Each method loads the entity for that side with QueryEntityAsync and
 * returns one field of it, so every call is a separate read. UpdateAsync loads the stored entity
 * and changes only its address before saving it. The two IsSupportedAsync overloads read from
 * different places: with a program id the answer comes from that program's support matrix, and
 * without one it comes from the entity's own flag.
 */
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories
{
    internal class AcousticAddressRepository : Repository<AcousticAddressEntity>, IAcousticAddressRepository
    {
        public AcousticAddressRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository)
        { }

        /// <summary>
        /// The answer comes from the support matrix for this side and program, not from the
        /// acoustic address entity, so it can differ from the IsSupportedAsync overload without a
        /// program.
        /// </summary>
        public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
        {
            SupportMatrixEntity supportMatrix = await GetSupportMatrix(side, programId);
            return supportMatrix.AcousticAddressSupported;
        }

        public async Task<AcousticAddress> GetValue(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return new AcousticAddress(entity.Address);
        }

        /// <summary>
        /// The stored entity is loaded first so that all its other fields are kept. Only Address is
        /// overwritten, and the one-argument UpdateAsync(entity) call goes to the base class save,
        /// not back into this overload.
        /// </summary>
        public async Task UpdateAsync(Side side, AcousticAddress value)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            entity.Address = value.Address;
            await UpdateAsync(entity);
        }

        public async Task<bool> CanGetArcAddressAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.CanGetArcAddress;
        }

        public async Task<bool> CanGetAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.CanGet;
        }

        public async Task<bool> CanWriteArcAddressAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.CanWriteArcAddress;
        }

        public async Task<bool> CanWriteAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.CanWrite;
        }

        public async Task<bool> IsArcFeatureSupportedAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.IsArcFeatureSupported;
        }

        /// <summary>
        /// Reads the entity's own IsSupported flag, which is kept separately from the per-program
        /// support matrix.
        /// </summary>
        public async Task<bool> IsSupportedAsync(Side side)
        {
            AcousticAddressEntity entity = await QueryEntityAsync(side);
            return entity.IsSupported;
        }
    }
}
