/*
 * Describes external-storage read and write access as a MAUI platform permission, with both
 * permissions marked as runtime permissions.
 */
extern alias android;
using System.Collections.Generic;
using Microsoft.Maui.ApplicationModel;
using Permissions = android::Microsoft.Maui.ApplicationModel.Permissions;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class StoragePermission : Permissions.BasePlatformPermission, IStoragePermission
    {
        /// <summary>
        /// A new array is built on every access.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new List<(string androidPermission, bool isRuntime)>
        {
            (global::Android.Manifest.Permission.ReadExternalStorage, true),
            (global::Android.Manifest.Permission.WriteExternalStorage, true)
        }.ToArray();
    }
}
