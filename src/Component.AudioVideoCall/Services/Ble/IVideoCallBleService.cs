using System;
using System.Threading.Tasks;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.AudioVideoCall.Services.Ble
{
    /// <summary>
    /// Bluetooth connection and battery of the hearing aids, as the call screen shows them.
    /// </summary>
    public interface IVideoCallBleService
    {
        PairingType PairingType { get; }
        SideType SideType { get; }
        event Action<BleConnectionState, Side> BleConnectionStateChanged;
        event Action<int, Side> HiBatteryLevelChanged;
        BleConnectionState GetBleConnectionState(Side side);
        Task<int> GetHiBatteryLevelPercentageAsync(Side side);
    }
}
