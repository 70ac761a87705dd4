/*
 * Obtains a Firebase messaging token on a background task and stores it in the shared token holder
 * when Firebase reports success. A static lock serializes requests across all instances, and when
 * a reset is asked for, deleting the current token is issued before the new token request.
 */
using Android.App;
using Android.Gms.Tasks;
using Firebase.Messaging;
using DRALADEX.Core.Services.Managers;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Maui.Services;

public class NotificationRegistrationService : INotificationRegistrationService
{
    private static readonly object Locker = new object();
    private readonly INotificationTokens _notificationTokens;

    public NotificationRegistrationService(INotificationTokens notificationTokens)
    {
        _notificationTokens = notificationTokens;
    }

    /// <summary>
    /// Returns at once, because the work runs on the thread pool. The lock covers only issuing the
    /// requests, not their completion, which arrives later in OnCompleteListener. Failures while
    /// issuing are logged, not thrown.
    /// </summary>
    public void GenerateFirebaseRegistrationToken(bool isDeviceTokenResetRequired)
    {
        System.Threading.Tasks.Task.Run(() =>
        {
            try
            {
                lock (Locker)
                {
                    Log.Message("GetFirebaseRegistrationToken called : Time : " + DateTime.Now);
                    if (isDeviceTokenResetRequired)
                    {
                        FirebaseMessaging.Instance.DeleteToken();
                    }

                    FirebaseMessaging.Instance.GetToken().AddOnCompleteListener(new OnCompleteListener(_notificationTokens));
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                Log.Message("FCM Registration failed");
            }
        });
    }

    /// <summary>
    /// Derives from Java.Lang.Object so Android can call it as a Java listener. On success it
    /// writes the result's string form to DeviceToken; on failure or an exception it leaves the
    /// previous token unchanged and logs the failure.
    /// </summary>
    private class OnCompleteListener : Java.Lang.Object, IOnCompleteListener
    {
        private readonly INotificationTokens _notificationTokens;

        public OnCompleteListener(INotificationTokens notificationTokens)
        {
            _notificationTokens = notificationTokens;
        }

        public void OnComplete(Android.Gms.Tasks.Task task)
        {
            try
            {
                if (task.IsSuccessful)
                {
                    _notificationTokens.DeviceToken = task.Result.ToString();
                    Log.Message("Device Token Generated : FCM Registration Token generated. Time : " + DateTime.Now);
                }
                else
                {
                    Log.Message("FCM Registration failed");
                }
            }
            catch (Exception exception)
            {
                Log.Message("FCM Registration failed");
                Log.Exception(exception);
            }
        }
    }
}
