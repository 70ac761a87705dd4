/*
 * Sets up the sound balance rows of a new simulated hearing system; FillEntity fills the left and
 * right entities that EntityCreator hands it.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class SoundBalanceCreator : EntityCreator<SoundBalanceEntity>
{
    public SoundBalanceCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    /// <summary>
    /// Both sides start in the middle, at 8 of 15 positions.
    /// </summary>
    protected override void FillEntity(SoundBalanceEntity left, SoundBalanceEntity right)
    {
        void Init(SoundBalanceEntity entity)
        {
            entity.MaximalPosition = 15;
            // The slider value 8 of a maximum 15 is stored with 50 percent. The three numbers are
            // set side by side here and are not derived from one another.
            entity.Percentage = 50;
            entity.SliderValue = 8;
        }

        Init(left);
        Init(right);
    }
}
