namespace DRALADEX.Core.Services.Utilities
{
    public interface IIdleTimerService
    {
        /// <summary>
        /// True keeps the screen on.
        /// </summary>
        void SetScreenIdleTimer(bool isDisabled);
    }
}
