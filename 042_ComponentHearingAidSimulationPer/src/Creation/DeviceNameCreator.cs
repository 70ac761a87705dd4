/*
 * Seeds both sides' device name records as writable and gives them the same display name, using a
 * shared Init.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DeviceNameCreator : EntityCreator<DeviceNameEntity>
{
    public DeviceNameCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DeviceNameEntity left, DeviceNameEntity right)
    {
        void Init(DeviceNameEntity entity)
        {
            // DeviceShortName is not assigned here, so anything reading it must cope with it being
            // unset on seeded records.
            entity.CanWrite = true;
            entity.DeviceName = "Not a Hearing Aid";
        }

        Init(left);
        Init(right);
    }
}
