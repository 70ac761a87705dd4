/*
 * Sets up the Slnf rows of a new simulated hearing system; FillEntity fills the left and right
 * entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class SlnfCreator : EntityCreator<SlnfEntity>
{
    public SlnfCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start readable with side look off.
    /// </summary>
    protected override void FillEntity(SlnfEntity left, SlnfEntity right)
    {
        // The same values go to both sides, so left and right always start equal.
        void Init(SlnfEntity entity)
        {
            entity.CanGet = true;
            entity.Slnf = Slnf.Off;
        }

        Init(left);
        Init(right);
    }
}
