using System;

namespace Component.AudioVideoCall.Services.Platform
{
    /// <summary>
    /// Reports the phone's battery level to the callbacks once it drops low.
    /// </summary>
    public interface IBatteryStatusService
    {
        void RegisterForLevelChange(Action<int> callback);
        void UnregisterFromLevelChange(Action<int> callback);
    }
}
