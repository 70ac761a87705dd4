/*
 * Holds the permission page awaiting a return from settings, which PermissionViewModel sets and
 * clears.
 */
using DRALADEX.Core.ViewModels.Permission;

namespace DRALADEX.Core.ViewModels.Utilities
{
    public class PermissionIntentViewModelHolder : IPermissionIntentViewModelHolder
    {
        public PermissionViewModel CurrentCallbackHandler { get; set; }
    }
}
