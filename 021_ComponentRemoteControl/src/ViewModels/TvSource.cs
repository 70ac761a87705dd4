/*
 * Tracks whether the hearing system is streaming from a TV box and whether the TV source button
 * should be shown and clickable. The constructor subscribes to connection, disconnection,
 * device-availability and streaming-source events. Each handler recomputes the streaming flag and
 * raises TvSourceButtonChanged with a visibility value. A click reads the current source from the
 * master side, switches TV streaming on or off, disables the button, and waits on a
 * TaskCompletionSource. That wait ends when OnStreamingSourceChanged reports the expected source
 * or when a 3000 ms timeout completes it with false. The two completion-source fields are the
 * state shared between the click handler and the source-change handler.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.Helpers.EventArgs;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Platform = RENBEVIA.Foundation.Shared.Abstractions.Models.Platform;
using State = RENBEVIA.Foundation.Shared.Abstractions.Models.State;
using StreamingDevice = RENBEVIA.Foundation.Bluetooth.Abstractions.Models.StreamingDevice;

namespace Component.RemoteControl.ViewModels
{
    /// <summary>
    /// Derives from BindableBase so the property setters go through Set, which raises the binding
    /// change notifications.
    /// </summary>
    internal class TvSource : BindableBase, ITvSource
    {
        private readonly IHearingSystemProvider _hearingSystemProvider;

        private readonly IStreamService _streamService;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly ILogger<TvSource> _logger;

        /// <summary>
        /// Created by TvSourceButtonClicked for the requested direction. OnStreamingSourceChanged
        /// completes the enable one with true on a TV source and the disable one with true on A2DP.
        /// The timeout callback completes the pending one with false.
        /// </summary>
        private TaskCompletionSource<bool>? _tvSourceButtonEnableTaskCompletionSource;
        private TaskCompletionSource<bool>? _tvSourceButtonDisableTaskCompletionSource;
        /// <summary>
        /// How long a click waits for a confirming source update before the button is made
        /// clickable again.
        /// </summary>
        private const int TvSourceButtonDisableTimeout = 3000; //ms

        private bool _isTvSourceStreamingActive = false;

        private readonly IAudioStreamingSource _audioStreamingSource;
        private readonly IStreamingEventsHandler _streamingEventsHandler;
        private readonly IRemoteControlClientHelper _remoteControlClientHelper;

        /// <inheritdoc />
        public bool IsTvSourceStreamingActive
        {
            get => _isTvSourceStreamingActive;
            set => Set(ref _isTvSourceStreamingActive, value);
        }

        private bool _isTvSourceButtonEnabled;

        /// <inheritdoc />
        public bool IsTvSourceButtonEnabled
        {
            get => _isTvSourceButtonEnabled;
            set => Set(ref _isTvSourceButtonEnabled, value);
        }

        private IAsyncCommand _tvSourceCommand;

        /// <inheritdoc />
        public IAsyncCommand TvSourceCommand
        {
            get => _tvSourceCommand;
            set => Set(ref _tvSourceCommand, value);
        }

        /// <inheritdoc />
        public event EventHandler<StateChangedEventArgs> TvSourceButtonChanged = delegate { };

        public TvSource(IHearingSystemProvider hearingSystemProvider, IStreamService streamService,
            IFeatureTrackingService featureTrackingService, ILogger<TvSource> logger,
            IAudioStreamingSource audioStreamingSource,
            IRemoteControlClientHelper remoteControlClientHelper,
            IStreamingEventsHandler streamingEventsHandler)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _streamService = streamService;
            _featureTrackingService = featureTrackingService;
            _logger = logger;

            // The button starts clickable; TvSourceButtonClicked clears this only while a toggle
            // is waiting for confirmation.
            IsTvSourceButtonEnabled = true;
            TvSourceCommand = new AsyncCommand(TvSourceButtonClicked);
            _audioStreamingSource = audioStreamingSource;
            _remoteControlClientHelper = remoteControlClientHelper;
            _streamingEventsHandler = streamingEventsHandler;
         
            // Subscribing last means every field the handlers read, including
            // _audioStreamingSource and _streamingEventsHandler, is already assigned.
            RegisterEvents();
        }

        /// <inheritdoc />
        public void EnableTvSource()
        {
            IsTvSourceButtonEnabled = true;
        }

        /// <inheritdoc />
        public void SetStreaming(StreamingSource source)
        {
            // Example: TvBoxBluetoothClassic sets the flag to true; A2dpStreaming or
            // StreamingUnknown sets it to false.
            IsTvSourceStreamingActive = IsTvSource(source);
        }

        private void RegisterEvents()
        {
            _streamingEventsHandler.Connected += OnConnected;
            _streamingEventsHandler.Disconnected += OnDisconnected;
            _streamingEventsHandler.StreamingDeviceAvailabilityChanged +=
                OnStreamingDeviceAvailabilityChanged;
            _audioStreamingSource.SourceChanged += OnStreamingSourceChanged;
        }

        /// <inheritdoc />
        public async Task UpdateStreamingDevicesAsync()
        {
            var bondedAccessories = await _streamService.GetAvailableDevicesAsync(_hearingSystemProvider.MasterSide);
            _logger.LogInformation("UpdateStreamingDevicesAsync, Streaming devices: {StreamingDevices}.",
                bondedAccessories);
            // The button is visible only when the master side reports at least one TV box and the
            // current source is TV or A2DP. A null device result makes the lifted comparison
            // false, which hides the button.
            TvSourceButtonChanged(this,
                new StateChangedEventArgs(bondedAccessories?.NumberOfTvBoxes > 0 &&
                                          IsTvSourceButtonRequired(_audioStreamingSource.StreamingSource)));
        }

        private void OnStreamingDeviceAvailabilityChanged(object? sender,
            ValueChangedEventArgs<bool> e)
        {
            _logger.LogInformation(
                "OnStreamingDeviceAvailabilityChanged Side: {Side} Available: {Availability}.", e.Side,
                e.Value);
            // Events from the non-master side are ignored unless they concern both sides.
            if (e.Side != _hearingSystemProvider.MasterSide && e.Side != Side.Both)
            {
                return;
            }

            // Here e.Value is the availability flag, so an unavailable device hides the button
            // whatever the source is.
            TvSourceButtonChanged(this, new StateChangedEventArgs(e.Value &&
                                                                  IsTvSourceButtonRequired(
                                                                      _audioStreamingSource.StreamingSource)));
        }

        private async void OnConnected(object? sender, EventArgs e)
        {
            // The source is read from the device instead of the cached value, and it is stored
            // into _audioStreamingSource before the button visibility is computed from it.
            var source =
                await _streamService.GetSourceAsync(_hearingSystemProvider.BleHearingSystem
                    .MasterSide);
            IsTvSourceStreamingActive = IsTvSource(source);

            _audioStreamingSource.StreamingSource = source;

            var bondedAccessories = await _streamService.GetAvailableDevicesAsync(
                _hearingSystemProvider.BleHearingSystem
                    .MasterSide);

            TvSourceButtonChanged(this, new StateChangedEventArgs(bondedAccessories?.NumberOfTvBoxes > 0 &&
                                                                  IsTvSourceButtonRequired(source)));
        }

        private void OnDisconnected(object? sender, EventArgs e)
        {
            // After a disconnect, streaming is reported as inactive and the button is hidden, with
            // no device query.
            IsTvSourceStreamingActive = false;
            TvSourceButtonChanged(this, new StateChangedEventArgs(false));
        }

        private void OnStreamingSourceChanged(object? sender, ValueChangedEventArgs<StreamingSource> e)
        {
            _logger.LogInformation(
                "OnStreamingSourceChanged Side: {Side} Streaming devices: {StreamingDevice}.", e.Side,
                e.Value);
            if (e.Side != _hearingSystemProvider.MasterSide && e.Side != Side.Both)
            {
                return;
            }

            // Completes any pending click wait first, so the click handler can resume before the
            // visibility is recomputed for the new source.
            SetTvSourceButtonTaskCompletionSource(e.Value);

            SetStreaming(e.Value);

            RaiseTvSourceButtonChanged(e.Value);
        }

        private void RaiseTvSourceButtonChanged(StreamingSource source)
        {
            var isVisible = IsTvSourceButtonRequired(source);
            TvSourceButtonChanged(this, new StateChangedEventArgs(isVisible));
        }

        /// <inheritdoc />
        public bool IsTvSourceButtonRequired(StreamingSource streamingSource)
        {
            // Example: TvBoxBleStreaming gives true, A2dpStreaming gives true, and
            // StreamingUnknown gives false.
            return IsTvSource(streamingSource) || streamingSource == StreamingSource.A2dpStreaming;
        }

        private async Task TvSourceButtonClicked()
        {
            // Ignores clicks while a previous toggle is still waiting for its source update.
            if (IsTvSourceButtonEnabled == false)
            {
                return;
            }

            var source =
                await _streamService.GetSourceAsync(_hearingSystemProvider.BleHearingSystem.MasterSide);
            if (source == StreamingSource.StreamingUnknown)
            {
                // With an unknown source nothing is tracked or sent, and the button state is left
                // unchanged.
                return;
            }

            // The click toggles: when the current source is TV it turns streaming off, otherwise
            // on. Example: A2dpStreaming leads to Enabled, tracking value "start", and
            // EnableStreamingDeviceAsync.
            State newState = IsTvSource(source) ? State.Disabled : State.Enabled;

            TrackingEventData("RCChange", "TVStreaming",
                newState == State.Enabled ? "start" : "stop");

            if (newState == State.Enabled)
            {
                // A new completion source is made for each click, so a result set by an earlier
                // toggle cannot satisfy this wait.
                _tvSourceButtonEnableTaskCompletionSource = new TaskCompletionSource<bool>();
            }
            else
            {
                _tvSourceButtonDisableTaskCompletionSource = new TaskCompletionSource<bool>();
            }

            // The source cancels itself after 3000 ms. The registered callback then completes the
            // pending wait with false, so the await below ends even when no source event arrives.
            var cancellationToken =
                new CancellationTokenSource(TvSourceButtonDisableTimeout).Token;
            cancellationToken.Register(() =>
            {
                _logger.LogInformation("Did not receive the streaming source update.");
                GetTvSourceTaskCompletionSource(newState).TrySetResult(false);
            });

            var streamingDevice = GetStreamingDevice();

            if (newState == State.Enabled)
            {
                await _streamService.EnableStreamingDeviceAsync(streamingDevice);
            }
            else
            {
                await _streamService.DisableStreamingDeviceAsync(streamingDevice);
            }

            // The button is disabled only after the enable or disable request has returned.
            IsTvSourceButtonEnabled = false;

            // Resumes with true on a matching source event or false on timeout. Only the
            // resumption matters here; the result itself is not read.
            await GetTvSourceTaskCompletionSource(newState).Task;

            IsTvSourceButtonEnabled = true;
        }

        private StreamingDevice GetStreamingDevice()
        {
            // Example: on Platform.Maui the device is HearingAidStreaming; on any other platform
            // it is TvBoxA2dpBleDual.
            var streamingDevice = _remoteControlClientHelper.HaPlatform == Platform.Maui
                ? StreamingDevice.HearingAidStreaming
                : StreamingDevice.TvBoxA2dpBleDual;
            return streamingDevice;
        }

        /// <summary>
        /// Returns true is source is TV
        /// </summary>
        public bool IsTvSource(StreamingSource source)
        {
            return source is StreamingSource.TvBoxBleStreaming or StreamingSource.TvBoxBluetoothClassic;
        }

        private void SetTvSourceButtonTaskCompletionSource(StreamingSource source)
        {
            if (IsTvSource(source))
            {
                // A TV source confirms an enable request. The early return keeps it from also
                // reaching the A2DP check.
                _tvSourceButtonEnableTaskCompletionSource?.TrySetResult(true);
                return;
            }

            // A2DP confirms a disable request. Other sources complete neither wait, so that case
            // is left to the timeout.
            if (source == StreamingSource.A2dpStreaming)
            {
                _tvSourceButtonDisableTaskCompletionSource?.TrySetResult(true);
            }
        }

        private TaskCompletionSource<bool>? GetTvSourceTaskCompletionSource(State state)
        {
            // Any state other than Enabled selects the disable completion source.
            return state == State.Enabled
                ? _tvSourceButtonEnableTaskCompletionSource
                : _tvSourceButtonDisableTaskCompletionSource;
        }

        private void TrackingEventData(string eventType, string eventName, string value)
        {
            // Builds an event of the given type carrying one name/value pair and sends it under
            // the PersonalData context. Example: "RCChange" with TVStreaming=start.
            var dataTrackingEvent = new DataTrackingEvent(eventType);
            dataTrackingEvent.Add(eventName, value);
            _featureTrackingService.TrackEvent(DataTrackingContext.PersonalData, dataTrackingEvent);
        }
    }
}
