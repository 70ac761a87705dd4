using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Bond and connection state of each aid; these reads are synchronous.
/// </summary>
public interface IDeviceStateExtension : IExtension
{
    event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

    BondState GetBondState(Side side);

    ConnectionStatus GetConnectionStatus(Side side);
}
