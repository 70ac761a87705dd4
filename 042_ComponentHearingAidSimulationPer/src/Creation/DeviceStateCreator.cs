/*
 * Seeds the device state of both sides as bonded but disconnected, with no connection details, so
 * a simulated system starts paired yet offline. IsSelected is not assigned by this creator.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DeviceStateCreator : EntityCreator<DeviceStateEntity>
{
    public DeviceStateCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DeviceStateEntity left, DeviceStateEntity right)
    {
        // All three values are applied identically to left and right, so neither side starts out
        // connected or unbonded.
        void Init(DeviceStateEntity entity)
        {
            entity.ConnectionStatus = ConnectionStatus.Disconnected;
            entity.BondState = BondState.Bonded;
            entity.ConnectionDetails = ConnectionDetails.None;
        }

        Init(left);
        Init(right);
    }
}
