/*
 * Seeds both sides' motion records through a shared Init. Each side is marked as having a motion
 * sensor and as accepting written motion information, with Walking as the last reported motion.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

public class MotionCreator : EntityCreator<MotionEntity>
{
    public MotionCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    protected override void FillEntity(MotionEntity left, MotionEntity right)
    {
        void Init(MotionEntity entity)
        {
            // The three assignments are identical for each side, so left and right start with the
            // same motion state.
            entity.CanWriteInformation = true;
            entity.IsMotionSensorAvailable = true;
            entity.LastMotionInformation = MotionInformation.Walking;
        }

        Init(left);
        Init(right);
    }
}
