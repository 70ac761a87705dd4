// Stand-in for Android's runtime permissions (Context.CheckSelfPermission, Activity.RequestPermissions and
// ShouldShowRequestPermissionRationale of the Android host API): the phone's user grants each permission an app asks
// for, and the phone keeps it while the app runs; the answer comes back to the asking activity.
namespace Android.Content
{
    public partial class Context
    {
        private static readonly HashSet<string> GrantedPermissions = new();

        public Android.Content.PM.Permission CheckSelfPermission(string permission)
        {
            lock (GrantedPermissions)
                return GrantedPermissions.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
        }

        /// <summary>The user answers the phone's prompt: each permission asked for is granted.</summary>
        private protected static void Grant(string[] permissions)
        {
            lock (GrantedPermissions)
                GrantedPermissions.UnionWith(permissions);
        }
    }
}

namespace Android.App
{
    public partial class Activity
    {
        public void RequestPermissions(string[] permissions, int requestCode)
        {
            Grant(permissions);
            OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Android.Content.PM.Permission.Granted).ToArray());
        }

        /// <summary>The phone asks for an explanation only after the user refused; the user here never refuses.</summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;
    }
}
