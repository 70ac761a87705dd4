/*
 * Seeds the model number of both sides of a simulated hearing system with the same fixed text.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class ModelNumberCreator : EntityCreator<ModelNumberEntity>
{
    public ModelNumberCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(ModelNumberEntity left, ModelNumberEntity right)
    {
        // ModelNumberEntity declares ModelNumber as a non-nullable string, and these two
        // assignments are what give seeded records a value.
        left.ModelNumber = "Simulated hearing aid";
        right.ModelNumber = "Simulated hearing aid";
    }
}
