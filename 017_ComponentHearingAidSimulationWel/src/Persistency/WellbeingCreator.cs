using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;

namespace Component.HearingAidSimulation.Wellbeing.Persistency
{
    public class WellbeingCreator : EntityCreator<WellbeingEntity>
    {
        public WellbeingCreator(
            IDatabaseFacade databaseFacade,
            HearingSystemEntity hearingSystemEntity)
            : base(databaseFacade, hearingSystemEntity)
        {
        }

        /// <summary>
        /// Both sides count steps, log data and detect the own voice, starting at the first fit
        /// packet with no operation time.
        /// </summary>
        protected override void FillEntity(WellbeingEntity left, WellbeingEntity right)
        {
            void Init(WellbeingEntity entity)
            {
                entity.StepCounterSupported = true;
                entity.DataLoggingEnabled = true;
                entity.IsOwnVoiceDetectionSupported = true;
                entity.OwnVoiceDetectionEnabled = true;
                entity.GetOwnVoiceDetectionTrainingSuccessful = true;
            }

            Init(left);
            Init(right);
        }
    }
}
