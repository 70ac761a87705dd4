/*
 * Two-state internet connectivity; Disconnected is the default value 0.
 */
namespace Component.Contracts.Models
{
    public enum InternetConnectivityState
    {
        Disconnected,
        Connected
    }
}
