/*
 * Sets up the volume rows of a new simulated hearing system; FillEntity fills the left and right
 * entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class VolumeCreator : EntityCreator<VolumeEntity>
{
    public VolumeCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start at 8 of 15 positions and can be adjusted on their own.
    /// </summary>
    protected override void FillEntity(VolumeEntity left, VolumeEntity right)
    {
        void Init(VolumeEntity entity)
        {
            // The 15-position scale with value 8 and 50 percent matches the tinnitus, streaming
            // and sound balance rows.
            entity.MaximalPosition = 15;
            entity.Percentage = 50;
            entity.SliderValue = 8;
            entity.CanAdjustIndependently = true;
        }

        Init(left);
        Init(right);
    }
}
