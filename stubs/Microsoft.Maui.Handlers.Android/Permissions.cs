// Stand-in for MAUI's Android platform permission (Permissions.BasePlatformPermission in MAUI Essentials'
// net10.0-android build): a permission is granted when the phone has granted each Android permission it requires; a
// request asks for the runtime ones through the activity in front and ends with the phone's answer; MAUI's net10.0
// build has the same name without Android, so a part takes this one through the extern alias.
extern alias essentials;

using Android.Content.PM;
using EssentialsPermissions = essentials::Microsoft.Maui.ApplicationModel.Permissions;
using PermissionStatus = essentials::Microsoft.Maui.ApplicationModel.PermissionStatus;

namespace Microsoft.Maui.ApplicationModel
{
    public static partial class Permissions
    {
        public abstract class BasePlatformPermission : EssentialsPermissions.BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => [];

            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(
                RequiredPermissions.All(p => Platform.AppContext.CheckSelfPermission(p.androidPermission) == Permission.Granted)
                    ? PermissionStatus.Granted
                    : PermissionStatus.Denied);

            public override async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() != PermissionStatus.Granted)
                    await PlatformExtensions.RequestPermissionsAsync(RequiredPermissions.Where(p => p.isRuntime).Select(p => p.androidPermission).ToArray());
                return await CheckStatusAsync();
            }

            public override void EnsureDeclared()
            {
            }

            public override bool ShouldShowRationale()
                => RequiredPermissions.Any(p => Platform.CurrentActivity?.ShouldShowRequestPermissionRationale(p.androidPermission) == true);
        }
    }
}
