/*
 * Implements the device state extension for a simulated hearing system. Bond state and connection
 * status are read synchronously from the device state repository, and a connection status set from
 * outside is first stored and then announced.
 */
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Device state of a simulated hearing system, read from and written to its rows.
/// </summary>
public class FakeDeviceStateExtension : IDeviceStateExtension
{
    private readonly IDeviceStateRepository _repository;

    public FakeDeviceStateExtension(IDeviceStateRepository repository)
    {
        _repository = repository;
    }

    public event EventHandler<ConnectionStatusChangedArgs> ConnectionStatusChanged;

    public BondState GetBondState(Side side) => _repository.GetBondState(side);

    public ConnectionStatus GetConnectionStatus(Side side) => _repository.GetConnectionStatus(side);

    public void SetConnectionStatus(ReceiverSide receiverSide, ConnectionStatus connectionStatus)
    {
        var side = receiverSide.ToSide();
        // Stored before the event is raised, so a handler that calls GetConnectionStatus already
        // sees the new value.
        _repository.UpdateConnectionStatus(side, connectionStatus);
        ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangedArgs(side, connectionStatus));
    }
}
