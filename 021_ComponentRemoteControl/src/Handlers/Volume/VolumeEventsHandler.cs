/*
 * Listens to the current Bluetooth hearing system and to user program changes, and turns those
 * events into calls of the Refresh and VolumeChanged delegates that its owner assigns.
 * Subscriptions start in the constructor, and when the provider swaps hearing systems the handlers
 * move from the old system to the new one. Both delegates are invoked without a null check, so
 * they must be set before any of these events fires.
 */
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Handlers.Volume
{
    internal class VolumeEventsHandler : IVolumeEventsHandler
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;
        private readonly ILogger<VolumeEventsHandler> _logger;
        private readonly IVolumeService _volumeService;
        private readonly IProgramService _programService;

        /// <summary>
        /// Read fresh on every access, so it reflects the provider's hearing system at that moment.
        /// </summary>
        private IHearingSystem HearingSystem => _hearingSystemProvider.BleHearingSystem;

        public System.Func<Task> Refresh { get; set; }
        public System.Action<int, Side> VolumeChanged { get; set; }

        public VolumeEventsHandler(
            IHearingSystemProvider hearingSystemProvider,
            ILogger<VolumeEventsHandler> logger,
            IVolumeService volumeService,
            IProgramService programService)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _logger = logger;
            _volumeService = volumeService;
            _programService = programService;
            RegisterToEvents();
        }

        private void RegisterToEvents()
        {
            if (_hearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            // These two subscriptions are made even without Bluetooth, so a hearing system that
            // appears later still gets its volume and connection handlers.
            _hearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            _programService.ProgramChangedByUser += OnProgramChangedByUser;
        }

        private void RegisterBluetoothEvents()
        {
            // With no current hearing system there is nothing to subscribe to;
            // OnBleHearingSystemChanged calls this again once a new one is set.
            if (HearingSystem == null)
            {
                return;
            }

            HearingSystem.Volume().Changed += OnVolumeChanged;
            HearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
        }

        private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
        {
            bleHearingSystem.Volume().Changed -= OnVolumeChanged;
            bleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
        }

        private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
        {
            // Only acts when the master side is not connected over Bluetooth; it then refreshes
            // and reports the service's default volume for each side that is present, e.g. both
            // Left and Right on a two-sided system.
            if (_hearingSystemProvider.BluetoothConnected(_hearingSystemProvider.MasterSide))
            {
                return;
            }

            _logger.LogInformation("Program changed to {ProgramId} by user, Now Refreshing Volume view", e.ProgramId);
            await Refresh();

            var reportedMasterVolume = _volumeService.DefaultVolumeValue;

            if (_hearingSystemProvider.HasSide(Side.Left))
            {
                VolumeChanged(reportedMasterVolume, Side.Left);
            }

            if (_hearingSystemProvider.HasSide(Side.Right))
            {
                VolumeChanged(reportedMasterVolume, Side.Right);
            }
        }


        private async void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
        {
            _logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());
            // Losing the hearing system only removes handlers from the old one; a replacement has
            // the old handlers removed before new ones are attached and the view is refreshed.
            if (args.NewHearingSystem == null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
                return;
            }

            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
            await Refresh();
        }

        private async void OnConnectionStateChanged(object sender, ConnectionStatusChangedArgs e)
        {
            _logger.LogInformation("Connection State changed to {ConnectionStatus}, side {Side}",
                    e.ConnectionStatus, e.Side);

            // Only non-Connected statuses reach Refresh, and none do while Bluetooth is
            // unavailable.
            if (!_hearingSystemProvider.BluetoothAvailable)
            {
                return;
            }

            if (e.ConnectionStatus == ConnectionStatus.Connected)
            {
                return;
            }

            await Refresh();
        }

        private void OnVolumeChanged(object sender, VolumeChangedArgs e)
        {
            _logger.LogInformation("Volume changed to {Volume},{Side}", e.Volume, HearingSystem.ToString(e.Side));
            // A volume without a slider value is reported as 0.
            VolumeChanged(e.Volume.SliderValue.GetValueOrDefault(), e.Side);
        }
    }
}
