namespace Component.Contracts
{
    /// <summary>
    /// Asks the user for the permissions the app needs.
    /// </summary>
    public interface IAppPermissions
    {
        Task<bool> EnsureBluetoothPermissionAsync();
    }
}
