/*
 * Relays Bluetooth streaming and connection events from the current hearing system as this
 * handler's own events. Source changes pass only from the master side, volume passes as a slider
 * value, TV box availability as a bool, and connection status as Connected or Disconnected.
 * Subscriptions start in the constructor when Bluetooth is available and move to the new hearing
 * system on BleHearingSystemChanged, after which Refresh is started. Each event starts with an
 * empty handler, so raising it needs no null check.
 */
using AsyncAwaitBestPractices;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.EventArgs;

namespace Component.RemoteControl.Services
{
    internal class StreamingEventsHandler : BaseService, IStreamingEventsHandler
    {
        /// <summary>
        /// Callback started after a new Bluetooth hearing system is attached; it defaults to a
        /// completed task, so calling it before anyone sets it does nothing.
        /// </summary>
        public Func<Task> Refresh { get; set; } = () => Task.CompletedTask;

        public event EventHandler Connected = (_, _) => { };
        public event EventHandler Disconnected = (_, _) => { };
        public event EventHandler<ValueChangedEventArgs<bool>> StreamingDeviceAvailabilityChanged = (_, _) => { };
        public event EventHandler<ValueChangedEventArgs<int>> VolumeChanged = (_, _) => { };
        public event EventHandler<ValueChangedEventArgs<StreamingSource>> SourceChanged = (_, _) => { };

        public StreamingEventsHandler(IHearingSystemProvider hearingSystemProvider, ILogger<StreamingEventsHandler> logger)
            : base(hearingSystemProvider, logger)
        {
            RegisterToEvents();
        }

        private void RegisterToEvents()
        {
            if (HearingSystemProvider.BluetoothAvailable)
            {
                RegisterBluetoothEvents();
            }

            HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        }

        private void RegisterBluetoothEvents()
        {
            SafeRegisterBluetoothEvents(() =>
            {
                var streaming = BleHearingSystem.Streaming();
                streaming.SourceChanged += OnStreamingSourceChanged;
                streaming.VolumeChanged += OnStreamingVolumeChanged;
                streaming.DeviceAvailabilityChanged += OnStreamingDeviceAvailabilityChanged;

                BleHearingSystem.DeviceState().ConnectionStatusChanged += HearingSystemConnectionStateChanged;
            });
        }

        /// <summary>
        /// Takes the hearing system explicitly, so the old system from the change event is detached
        /// rather than BleHearingSystem.
        /// </summary>
        private void UnRegisterBluetoothEvents(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem)
        {
            SafeUnregisterBluetoothEvents(() =>
            {
                var streaming = bleHearingSystem.Streaming();
                streaming.SourceChanged -= OnStreamingSourceChanged;
                streaming.VolumeChanged -= OnStreamingVolumeChanged;
                streaming.DeviceAvailabilityChanged -= OnStreamingDeviceAvailabilityChanged;

                bleHearingSystem.DeviceState().ConnectionStatusChanged -= HearingSystemConnectionStateChanged;
            });
        }

        private void OnStreamingDeviceAvailabilityChanged(object sender, BondedAccessoriesChangedArgs e)
        {
            Logger.LogInformation("StreamingDeviceAvailabilityChanged: {BondedAccessories}; {Side}", e.BondedAccessories, e.Side);

            // Availability is true when at least one TV box is bonded: NumberOfTvBoxes 1 gives
            // true, 0 gives false.
            StreamingDeviceAvailabilityChanged(this, new ValueChangedEventArgs<bool>(e.BondedAccessories.NumberOfTvBoxes > 0));
        }

        private void OnStreamingSourceChanged(object sender, StreamingSourceChangedArgs e)
        {
            var source = e.Source;

            Logger.LogInformation("StreamingSourceChanged: {StreamingSource}; {Side}", source, e.Side);

            // The log records every side, but only a master-side change is raised.
            if (e.Side != HearingSystemProvider.MasterSide)
            {
                return;
            }

            SourceChanged(this, new ValueChangedEventArgs<StreamingSource>(source, e.Side));
        }

        private void OnStreamingVolumeChanged(object sender, StreamingVolumeChangedArgs e)
        {
            Logger.LogInformation("StreamingVolumeChanged: {StreamingVolume}; {Side}", e.StreamingVolume, e.Side);

            // Raised for either side; the event args carry only the slider value, not the side.
            VolumeChanged(this, new ValueChangedEventArgs<int>(e.StreamingVolume.SliderValue));
        }

        private void OnBleHearingSystemChanged(object sender, HearingAidConnection.Abstractions.BleHearingSystemChangedEventArgs args)
        {
            Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());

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
            // Runs after the new subscriptions are in place; its task is not awaited, so the
            // handler returns without waiting for it.
            _ = Refresh();
        }

        private void HearingSystemConnectionStateChanged(object sender, ConnectionStatusChangedArgs e)
        {
            Logger.LogInformation(
                "HearingSystemConnectionStateChanged(), Connection status changed to {ConnectionStatus}, side {Side}",
                e.ConnectionStatus,
                e.Side);

            // Status changes are ignored while Bluetooth is not available, and statuses other than
            // Connected and Disconnected raise nothing.
            if (!HearingSystemProvider.BluetoothAvailable)
            {
                return;
            }

            switch (e.ConnectionStatus)
            {
                case ConnectionStatus.Connected:
                    Connected(this, EventArgs.Empty);
                    break;

                case ConnectionStatus.Disconnected:
                    Disconnected(this, EventArgs.Empty);
                    break;
            }
        }
    }
}
