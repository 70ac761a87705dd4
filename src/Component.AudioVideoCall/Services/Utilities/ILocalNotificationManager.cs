using VideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.Utilities
{
    /// <summary>
    /// Posts and clears local notifications; each call reports its outcome as a message.
    /// </summary>
    public interface ILocalNotificationManager
    {
        void ScheduleLocalNotification(LocalNotificationArgs args, out string responseMessage);

        void ClearAllNotifications(out string responseMessage);
    }
}
