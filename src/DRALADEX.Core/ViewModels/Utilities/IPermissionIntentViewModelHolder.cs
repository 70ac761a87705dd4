using DRALADEX.Core.ViewModels.Permission;

namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// The permission page that sent the user to the phone's settings; it is told when they come
    /// back.
    /// </summary>
    public interface IPermissionIntentViewModelHolder
    {
        PermissionViewModel CurrentCallbackHandler { get; set; }
    }
}
