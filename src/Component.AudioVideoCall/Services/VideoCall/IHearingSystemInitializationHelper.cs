namespace Component.AudioVideoCall.Services.VideoCall
{
    /// <summary>
    /// Starts and stops connecting the hearing system when a call opens the app from its closed state.
    /// </summary>
    public interface IHearingSystemInitializationHelper
    {
        void InitializeHearingSystem();
        void StopHearingSystemInitialization();
    }
}
