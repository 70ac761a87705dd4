/*
 * SoundFeedbackService implements ISoundFeedbackService and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.HearingSystem
{
    public class SoundFeedbackService : ISoundFeedbackService
    {
    }
}
