/*
 * Opens the platform permission settings and exposes the request code used for that navigation.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public interface IPlatformPermissionService
    {
        int GoToSettingsRequestCode { get; }
        void GoToPlatformPermmsionSettings();
    }
}
