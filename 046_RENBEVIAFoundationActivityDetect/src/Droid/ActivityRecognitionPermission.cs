using Microsoft.Maui.ApplicationModel;

namespace RENBEVIA.Foundation.ActivityDetection.Droid
{
    /// <summary>
    /// Permission wrapper so MAUI Essentials can check and request ACTIVITY_RECOGNITION at runtime.
    /// </summary>
    internal class ActivityRecognitionPermission : Permissions.BasePlatformPermission
    {
        // MAUI's plain net10.0 build has no Android RequiredPermissions to override.
        public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
        {
            (Android.Manifest.Permission.ActivityRecognition, true)
        }.ToArray();
    }
}
