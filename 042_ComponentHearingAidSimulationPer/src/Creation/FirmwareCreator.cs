/*
 * Seeds both sides of a simulated hearing system with the same firmware version.
 */
using System;
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class FirmwareCreator : EntityCreator<FirmwareEntity>
{
    public FirmwareCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(FirmwareEntity left, FirmwareEntity right)
    {
        left.Version = new Version(10, 50, 0, 0);
        right.Version = new Version(10, 50, 0, 0);
    }
}
