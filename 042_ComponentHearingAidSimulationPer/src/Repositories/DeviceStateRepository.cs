/*
 * Tracks the connection state of each simulated side: whether it is selected, its connection
 * status, its bond state and its connection details. Unlike most repositories here, every member
 * is synchronous and uses the base QueryEntity and Update instead of their async forms, so callers
 * get values without awaiting. Writers fetch the side's DeviceStateEntity, replace one field and
 * store the whole entity.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class DeviceStateRepository : Repository<DeviceStateEntity>, IDeviceStateRepository
{
    public DeviceStateRepository(IDatabaseFacade db, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(db, hearingSystem, isSupportedRepository) { }

    public bool GetIsSelected(Side side)
    {
        var entity = QueryEntity(side);

        return entity.IsSelected;
    }
    public ConnectionStatus GetConnectionStatus(Side side)
    {
        var entity = QueryEntity(side);

        return entity.ConnectionStatus;
    }

    /// <summary>
    /// Status and details are written by separate calls, and each call persists the full entity, so
    /// a caller that changes both stores the entity twice.
    /// </summary>
    public void UpdateConnectionStatus(Side side, ConnectionStatus status)
    {
        var entity = QueryEntity(side);

        entity.ConnectionStatus = status;

        Update(entity);
    }

    public BondState GetBondState(Side side)
    {
        var entity = QueryEntity(side);

        return entity.BondState;
    }

    public ConnectionDetails GetConnectionDetails(Side side)
    {
        var entity = QueryEntity(side);

        return entity.ConnectionDetails;
    }

    public void UpdateConnectionDetails(Side side, ConnectionDetails connectionDetails)
    {
        var entity = QueryEntity(side);

        entity.ConnectionDetails = connectionDetails;

        Update(entity);
    }
}
