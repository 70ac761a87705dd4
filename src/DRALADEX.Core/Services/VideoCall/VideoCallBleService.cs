/*
 * Adapts the current Bluetooth hearing system to the call screen. The properties and getters ask
 * the provider for that system on every access, so nothing here is cached. Two private handlers
 * forward the system's connection and battery events as this service's own events. The constructor
 * hooks the current system at once. It then moves the hooks each time the provider reports a new
 * system, so only the current system's events reach subscribers.
 */
using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Services.Ble;
using Component.Contracts.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The paired aids as the call screen shows them: pairing type, sides, each side's link and
    /// battery, read through 058; a link change and a battery report of the current hearing system
    /// are passed on.
    /// </summary>
    public class VideoCallBleService : IVideoCallBleService
    {
        /// <summary>
        /// Gives the current Bluetooth hearing system, which can be null. It also raises the change
        /// event that the service follows to move its handlers.
        /// </summary>
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public VideoCallBleService(IHearingSystemProvider hearingSystemProvider, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _foundationConfigurationManager = foundationConfigurationManager;
            // Null as the old system skips the unhooking step, because nothing was hooked before
            // the constructor ran; a null current system hooks nothing.
            Subscribe(null, _hearingSystemProvider.BleHearingSystem);
            // Each swap unhooks the old system before hooking the new one, so a subscriber never
            // receives events from both.
            _hearingSystemProvider.BleHearingSystemChanged += (_, e) => Subscribe(e.OldHearingSystem, e.NewHearingSystem);
        }

        /// <summary>
        /// Raised from the hearing system's connection event with the side it concerns; the status
        /// is reduced to connected or disconnected.
        /// </summary>
        public event Action<BleConnectionState, Side> BleConnectionStateChanged;

        /// <summary>
        /// Raised with the level in percent and the side, exactly as the hearing system reports
        /// them.
        /// </summary>
        public event Action<int, Side> HiBatteryLevelChanged;

        /// <summary>A Telecare pairing with paired aids is Telecare over Bluetooth, whose aids the call screen shows.</summary>
        public PairingType PairingType => _foundationConfigurationManager.PairingType == PairingType.Telecare && _hearingSystemProvider.BleHearingSystem != null
            ? PairingType.TeleCareBle
            : _foundationConfigurationManager.PairingType;

        public SideType SideType
        {
            get
            {
                var hearingSystem = _hearingSystemProvider.BleHearingSystem;
                if (hearingSystem == null)
                {
                    return SideType.None;
                }

                // Example: aids with only a right side give HasSide(Left) false and then
                // HasSide(Right) true, so Right; a system with neither side gives None.
                return hearingSystem.HasSide(Side.Left)
                    ? hearingSystem.HasSide(Side.Right) ? SideType.Both : SideType.Left
                    : hearingSystem.HasSide(Side.Right) ? SideType.Right : SideType.None;
            }
        }

        public BleConnectionState GetBleConnectionState(Side side)
        {
            var hearingSystem = _hearingSystemProvider.BleHearingSystem;
            // Disconnected covers three cases: no system, a side the system lacks, and any status
            // other than Connected. Callers therefore only ever see the two states.
            return hearingSystem != null && hearingSystem.HasSide(side)
                                         && hearingSystem.DeviceState().GetConnectionStatus(side) == ConnectionStatus.Connected
                ? BleConnectionState.Connected
                : BleConnectionState.Disconnected;
        }

        public async Task<int> GetHiBatteryLevelPercentageAsync(Side side)
        {
            // Reads the level from the aids on each call; only the percentage of the reported
            // level is returned.
            var batteryLevel = await _hearingSystemProvider.BleHearingSystem.Battery().GetBatteryLevelAsync(side);
            return batteryLevel.Percentage;
        }

        /// <summary>
        /// Moves the handlers from the old hearing system to the new one, and either may be null.
        /// The handlers are the same method groups both times, so removing them matches what was
        /// added.
        /// </summary>
        private void Subscribe(IHearingSystem oldHearingSystem, IHearingSystem newHearingSystem)
        {
            if (oldHearingSystem != null)
            {
                oldHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
                oldHearingSystem.Battery().BatteryLevelChanged -= OnBatteryLevelChanged;
            }

            if (newHearingSystem != null)
            {
                newHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
                newHearingSystem.Battery().BatteryLevelChanged += OnBatteryLevelChanged;
            }
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Any status other than Connected is forwarded as Disconnected.
            BleConnectionStateChanged?.Invoke(e.ConnectionStatus == ConnectionStatus.Connected ? BleConnectionState.Connected : BleConnectionState.Disconnected, e.Side);
        }

        private void OnBatteryLevelChanged(object sender, BatteryLevelChangedArgs e)
        {
            HiBatteryLevelChanged?.Invoke(e.LevelInPercent, e.Side);
        }
    }
}
