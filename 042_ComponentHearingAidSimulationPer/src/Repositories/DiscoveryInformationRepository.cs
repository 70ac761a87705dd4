/*
 * Serves the discovery data of each side: brand, HiType, guid, address and whether it is valid,
 * binaural flag, partner id, name, short name and serial number. Brand is the generic value:
 * GetValue and GetBrandAsync return it and UpdateAsync replaces it, while every other member only
 * reads. Async members use QueryEntityAsync and synchronous ones use QueryEntity; both fetch the
 * side's DiscoveryInformationEntity.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class DiscoveryInformationRepository : Repository<DiscoveryInformationEntity>, IDiscoveryInformationRepository
{
    public DiscoveryInformationRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    /// <summary>
    /// This always throws NotSupportedException instead of reading the support matrix, so callers
    /// must not use it to check discovery data per program.
    /// </summary>
    public Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        throw new NotSupportedException();
    }

    public async Task<Brand> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.Brand;
    }

    public async Task UpdateAsync(Side side, Brand value)
    {
        var discoveryInformation = await QueryEntityAsync(side);

        discoveryInformation.Brand = value;

        await UpdateAsync(discoveryInformation);
    }

    /// <summary>
    /// This is an alias for GetValue, so both names return the same stored Brand.
    /// </summary>
    public Task<Brand> GetBrandAsync(Side side)
    {
        return GetValue(side);
    }

    public async Task<ulong> GetHiTypeAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        // The stored HiType is returned cast to ulong.
        return (ulong)entity.HiType;
    }

    public Guid GetGuid(Side side)
    {
        var entity = QueryEntity(side);

        return entity.Guid;
    }

    public bool IsAddressValid(Side side)
    {
        var entity = QueryEntity(side);

        return entity.IsAddressValid;
    }

    /// <summary>
    /// The entity field is IsBinaural; this method name refers to that same flag.
    /// </summary>
    public bool IsConfiguredBinaural(Side side)
    {
        var entity = QueryEntity(side);

        return entity.IsBinaural;
    }

    public string GetPartnerId(Side side)
    {
        var entity = QueryEntity(side);

        return entity.PartnerId;
    }

    public string GetAddress(Side side)
    {
        var entity = QueryEntity(side);

        return entity.Address;
    }

    public string GetName(Side side)
    {
        var entity = QueryEntity(side);

        return entity.Name;
    }

    public string GetSerialNumber(Side side)
    {
        var entity = QueryEntity(side);

        return entity.SerialNumber;
    }

    public string GetShortName(Side side)
    {
        var entity = QueryEntity(side);

        return entity.ShortName;
    }
}
