/*
 * Contract for requesting a Firebase registration token, with an option to reset the device token.
 */
namespace DRALADEX.Maui.Services
{
    public interface INotificationRegistrationService
    {
        void GenerateFirebaseRegistrationToken(
            bool isDeviceTokenResetRequired = false);
    }
}
