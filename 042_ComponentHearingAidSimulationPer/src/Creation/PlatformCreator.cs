/*
 * Sets up the platform rows of a new simulated hearing system; FillEntity fills the left and right
 * entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class PlatformCreator : EntityCreator<PlatformEntity>
{
    public PlatformCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start on the D12 platform.
    /// </summary>
    protected override void FillEntity(PlatformEntity left, PlatformEntity right)
    {
        // Both sides go through the same function, so changing the platform here changes left and
        // right alike.
        void Init(PlatformEntity entity)
        {
            entity.Platform = Platform.D12;
        }

        Init(left);
        Init(right);
    }
}
