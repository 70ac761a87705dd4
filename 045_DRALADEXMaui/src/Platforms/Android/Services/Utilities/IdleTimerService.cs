/*
 * Android implementation of IIdleTimerService, registered as a singleton by the bootstrapper.
 */
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Maui.Platforms.Android.Services.Utilities;

public class IdleTimerService : IIdleTimerService
{
    public void SetScreenIdleTimer(bool isDisabled)
    {
       
    }
}
