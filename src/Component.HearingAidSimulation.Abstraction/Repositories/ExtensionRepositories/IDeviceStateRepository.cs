using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Selection, connection and bond state per side; read and written synchronously.
/// </summary>
public interface IDeviceStateRepository : IRepository
{
    bool GetIsSelected(Side side);
    ConnectionStatus GetConnectionStatus(Side side);
    void UpdateConnectionStatus(Side side, ConnectionStatus status);
    BondState GetBondState(Side side);
    ConnectionDetails GetConnectionDetails(Side side);
    void UpdateConnectionDetails(Side side, ConnectionDetails connectionDetails);
}
