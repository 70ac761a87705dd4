/*
 * Seeds the data logging records of a simulated hearing system with a fixed UniquePatientId for
 * each side.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class DataLoggingCreator : EntityCreator<DataLoggingEntity>
{
    public DataLoggingCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(DataLoggingEntity left, DataLoggingEntity right)
    {
        // Each side gets a different constant id string, so left and right never share an id. The
        // values are hard-coded, not generated, so every seeded system gets the same pair.
        left.UniquePatientId = "cba39f38-feb5-49f5-a9fa-cef8d979c13f";
        right.UniquePatientId = "b7003c2d-5d81-4f11-b238-9140d3644c00";
    }
}
