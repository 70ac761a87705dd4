namespace Component.Wellbeing.Abstractions.Services.Permission;

/// <summary>
/// Asks for the storage permission that exporting wellbeing data needs.
/// </summary>
public interface IStoragePermissionService
{
    Task<bool> RequestStoragePermissions();
}
