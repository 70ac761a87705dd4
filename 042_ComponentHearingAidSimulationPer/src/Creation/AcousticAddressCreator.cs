/*
 * Seeds the per-side acoustic address records of a simulated hearing system. Each side gets its
 * own fixed address byte, and the EntityCreator base supplies the database facade and the owning
 * hearing system.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class AcousticAddressCreator : EntityCreator<AcousticAddressEntity>
{
    public AcousticAddressCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Left and right get different constant addresses, so the two sides can be told apart. Only
    /// Address is assigned, and none of the entity's capability flags are set here.
    /// </summary>
    protected override void FillEntity(AcousticAddressEntity left, AcousticAddressEntity right)
    {
        left.Address = 0xC0;
        right.Address = 0xC4;
    }
}
