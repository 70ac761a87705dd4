using System.Collections.Generic;
using Microsoft.Maui.ApplicationModel;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class StoragePermission : Permissions.BasePlatformPermission, IStoragePermission
    {
        // MAUI's plain net10.0 build has no Android RequiredPermissions to override.
        public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
        {
            (global::Android.Manifest.Permission.ReadExternalStorage, true),
            (global::Android.Manifest.Permission.WriteExternalStorage, true)
        }.ToArray();
    }
}
