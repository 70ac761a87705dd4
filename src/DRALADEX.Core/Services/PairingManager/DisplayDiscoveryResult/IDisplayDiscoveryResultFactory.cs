namespace DRALADEX.Core.Services.PairingManager.DisplayDiscoveryResult
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IDisplayDiscoveryResultFactory
    {
    }
}
