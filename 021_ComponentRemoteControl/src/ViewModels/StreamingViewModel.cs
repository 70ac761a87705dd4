/*
 * Drives the streaming tab. It reads the active streaming source and volume from the hearing
 * system through IStreamService, turns the source into localized texts and the
 * IsActiveStreamingStopped flag in StreamingData, and writes slider moves back as a volume. Setup,
 * run on navigation and on refresh, is the main path. When Bluetooth is down it switches to the
 * fallback UI; otherwise it reads the source, the TV devices, the slider maximum and, only while
 * streaming is active, the current volume. Events from the streaming handler, the audio source and
 * the TV source keep the same shared StreamingData current between setups.
 */
using System;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using AsyncAwaitBestPractices.MVVM;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Helpers.EventArgs;
using Component.RemoteControl.Helpers.Extensions;
using Component.RemoteControl.Helpers.Tab;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;

namespace Component.RemoteControl.ViewModels
{
    internal class StreamingViewModel : TabViewModel
    {
        /// <summary>
        /// Initial ObleVolumeSliderMax; it stays in effect until SetSliderMaxValueAsync reads a
        /// maximum from the device.
        /// </summary>
        private const int StreamingVolumeStepCount = 19;

        private readonly ILocalizationService _localizationService;
        private readonly IFeatureTrackingService _featureTrackingService;
        private readonly IStreamService _streamService;
        private readonly IFeatureAvailabilityService _remoteControlFeatureService;
        private readonly IAlertService _alertService;
        private readonly IExceptionHandler _exceptionHandler;

        private bool _isStreamingControlWavesAvailable;
        private bool _isStreamingFromTvStreamerDevice;
        private IAudioStreamingSource _audioStreamingSource;
        private string _streamingText;
        private string _streamingDescription;
        private string _streamingDescriptionTitle;
        private bool _isBluetoothConnected;
        private IAsyncCommand _onStreamingValueChangedCommand;
        private byte _streamingVolumeValue;


        /// <summary>
        /// Set once in the constructor and never replaced, so bindings keep pointing at it; only
        /// its fields change.
        /// </summary>
        public StreamingData StreamingData { get; }

        public IAudioStreamingSource AudioStreamingSource
        {
            get => _audioStreamingSource;
            set => Set(ref _audioStreamingSource, value);
        }

        public string StreamingText
        {
            get => _streamingText;
            set => Set(ref _streamingText, value);
        }

        public string StreamingDescription
        {
            get => _streamingDescription;
            set => Set(ref _streamingDescription, value);
        }

        public string StreamingDescriptionTitle
        {
            get => _streamingDescriptionTitle;
            set => Set(ref _streamingDescriptionTitle, value);
        }

        public bool IsBluetoothConnected
        {
            get => _isBluetoothConnected;
            set => Set(ref _isBluetoothConnected, value);
        }

        public bool IsStreamingControlWavesAvailable
        {
            get => _isStreamingControlWavesAvailable;
            private set => Set(ref _isStreamingControlWavesAvailable, value);
        }

        public IAsyncCommand? OnStreamingValueChangedCommand
        {
            get => _onStreamingValueChangedCommand;
            set => Set(ref _onStreamingValueChangedCommand, value);
        }

        public byte StreamingVolumeValue
        {
            get => _streamingVolumeValue;
            set => Set(ref _streamingVolumeValue, value);
        }

        public ITvSource TvSource { get; set; }

        public IAsyncCommand OnInfoIconTappedCommand { get; }

        public bool IsStreamingFromTvStreamerDevice
        {
            get => _isStreamingFromTvStreamerDevice;
            private set => Set(ref _isStreamingFromTvStreamerDevice, value);
        }

        public StreamingViewModel(IHearingSystemProvider hearingSystemProvider,
            ILocalizationService localizationService,
            ILogger<StreamingViewModel> logger,
            IFeatureTrackingService featureTrackingService,
            IStreamService streamService,
            IFeatureAvailabilityService remoteControlFeatureService,
            IStreamingEventsHandler streamingEventsHandler,
            IAudioStreamingSource audioStreamingSource,
            ITvSource tvSource,
            IAlertService alertService,
            IExceptionHandler exceptionHandler) : base(hearingSystemProvider, null, logger)
        {
            _localizationService = localizationService;
            _featureTrackingService = featureTrackingService;
            _streamService = streamService;
            _remoteControlFeatureService = remoteControlFeatureService;
            _alertService = alertService;
            _exceptionHandler = exceptionHandler;
            TvSource = tvSource;

            // Streaming starts marked as stopped, so Setup skips the volume read until a source
            // has been read and found active.
            StreamingData = new StreamingData()
            {
                ObleVolumeSliderMax = StreamingVolumeStepCount,
                IsActiveStreamingStopped = true
            };
            AudioStreamingSource = audioStreamingSource;
            // Reset to None before this class attaches its SourceChanged handler below, so the
            // reset itself is not handled here; the first real value comes from Setup or a later
            // event.
            AudioStreamingSource.StreamingSource = StreamingSource.None;

            // The TV source is enabled before its button event is hooked, so a button change
            // raised during enabling does not reach OnTvBoxButtonChanged.
            tvSource.EnableTvSource();
            tvSource.TvSourceButtonChanged += OnTvBoxButtonChanged;

            OnStreamingValueChangedCommand =
                new AsyncCommand(StreamingVolumeSliderChanged);
            OnInfoIconTappedCommand = new AsyncCommand(InfoIconTapped);

            // A refresh request from the handler runs the Refresh override below, which clears the
            // connection flag and reruns Setup.
            streamingEventsHandler.Refresh += Refresh;
            streamingEventsHandler.Disconnected += OnDisconnected;
            streamingEventsHandler.Connected += OnConnected;
            streamingEventsHandler.VolumeChanged +=
                StreamingVolumeChanged;

            AudioStreamingSource.SourceChanged +=
                StreamingSourceChanged;
        }

        /// <summary>
        /// Builds the alert from three localized strings and hands the alert service's
        /// Task&lt;bool&gt; straight back to the command.
        /// </summary>
        private Task<bool> InfoIconTapped()
        {
            var title = GetLocalizedString("Unpair_TvSound_Title");
            var information = GetLocalizedString("Streaming_Unpair_TvSound_Info");
            var ok = GetLocalizedString("Ok");

            return _alertService.CreateAlert(information, title, ok, null, "connection_info_grey.png");
        }

        private void OnTvBoxButtonChanged(object sender, StateChangedEventArgs e)
        {
            UpdateTvSourceButton(e.Value);
        }

        private void StreamingSourceChanged(
            object sender,
            ValueChangedEventArgs<StreamingSource> e)
        {
            Logger.LogInformation("StreamingSourceChanged: {Value}; {Side}", e.Value, e.Side);

            // The fallback runs only when the new source is not streaming and Bluetooth is also
            // down; every other case, including a non-streaming source with Bluetooth up, goes
            // through the normal source mapping in UpdateStreamingUiAndState.
            if (!e.Value.IsStreaming() && !HearingSystemProvider.BluetoothConnected())
            {
                UpdateUiToFallback();
            }
            else
            {
                UpdateStreamingSourceUi(e.Value);
            }
        }

        private void StreamingVolumeChanged(object sender, ValueChangedEventArgs<int> e)
        {
            // This handler only moves the slider model and does not itself write anything to the
            // device.
            StreamingData.ObleVolumeSliderValue = e.Value;
        }

        /// <summary>
        /// async void is used because this is an event handler; a failed source read is logged here,
        /// as the caller that raised the event cannot see it.
        /// </summary>
        private async void OnConnected(object sender, System.EventArgs e)
        {
            // Set before the source read, so the connected state shows even if the read below
            // throws and is only logged.
            IsBluetoothConnected = true;

            try
            {
                await UpdateStreamingSourceAsync();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "OnConnected: reading the streaming source failed");
            }
        }

        private void OnDisconnected(object sender, EventArgs e)
        {
            IsBluetoothConnected = false;
            // Also clears the source, the TV streaming state and the texts, so no streaming state
            // is left over after the link drops.
            UpdateUiToFallback();
        }


        /// <summary>
        /// Unlike Refresh, this also re-reads whether streaming control waves are available, after
        /// Setup has finished.
        /// </summary>
        public override async Task OnNavigatedTo()
        {
            await Setup();

            IsStreamingControlWavesAvailable =
                await _remoteControlFeatureService.IsStreamingControlWavesAvailable();
        }

        public override async Task Refresh()
        {
            // Cleared first so bound views see a disconnected state while Setup runs; Setup then
            // sets the real value from the provider.
            IsBluetoothConnected = false;
            await Setup();
        }

        private async Task Setup()
        {
            IsBluetoothConnected = HearingSystemProvider.BluetoothConnected();

            if (!IsBluetoothConnected)
            {
                UpdateUiToFallback();
                return;
            }

            // Order matters: this call sets IsActiveStreamingStopped through
            // UpdateStreamingUiAndState, and the check below depends on it. The slider maximum is
            // also read before the current value.
            await UpdateStreamingSourceAsync();
            await TvSource.UpdateStreamingDevicesAsync();

            await SetSliderMaxValueAsync();

            if (!StreamingData.IsActiveStreamingStopped)
            {
                // A null volume leaves the slider where it was.
                var volume = await _streamService.GetVolumeAsync(HearingSystemProvider
                    .MasterSide);
                if (volume != null)
                {
                    StreamingData.ObleVolumeSliderValue = volume.SliderValue;
                }
            }
        }

        /// <summary>
        /// Writes the device's source into the shared AudioStreamingSource first, then derives the
        /// TV state and texts from the same value.
        /// </summary>
        private async Task UpdateStreamingSourceAsync()
        {
            var source = await _streamService
                .GetSourceAsync(BleHearingSystem.MasterSide);

            AudioStreamingSource.StreamingSource = source;
            UpdateStreamingSourceUi(source);
        }

        private void UpdateStreamingSourceUi(StreamingSource source)
        {
            // True only for the two TV sources; it is used only in the log line below, under the
            // IsTvSourceStreamingActive placeholder.
            var unknownTvSource = source is StreamingSource.TvApp2 or StreamingSource.TvStreamerOBM;

            TvSource.SetStreaming(source);

            UpdateStreamingUiAndState(source);

            // The interpolation only inserts member names. The doubled braces survive as
            // placeholders such as {StreamingText}, which the logger fills in order from the
            // arguments that follow.
            Logger.LogInformation(
                $"Updated UI: {nameof(StreamingText)}: {{{nameof(StreamingText)}}}; Description: {{{nameof(StreamingDescriptionTitle)}}} - {{{nameof(StreamingDescription)}}}; IsTvSourceStreamingActive: {{IsTvSourceStreamingActive}}; StreamingStopped: {{{nameof(StreamingData.IsActiveStreamingStopped)}}} AudioStreamingSource: {{Source}} ",
                StreamingText, StreamingDescriptionTitle, StreamingDescription, unknownTvSource,
                StreamingData.IsActiveStreamingStopped, source);
        }

        private void UpdateTvSourceButton(bool state)
        {
            Logger.LogInformation("UpdateTvBoxButton: {State}", state);

            // Only the visibility flag changes; its value comes from TvSourceButtonChanged or is
            // forced to false by the fallback.
            StreamingData.IsConnectTvSourceButtonVisible = state;
        }

        private async Task StreamingVolumeSliderChanged()
        {
            // The slider value is rounded to the nearest whole number and cast to a byte before
            // writing, so 7.6 becomes 8. Math.Round sends halves to the even neighbour, so 6.5
            // becomes 6.
            StreamingVolumeValue =
                (byte)Math.Round(StreamingData.ObleVolumeSliderValue);

            var isSetAsync = await _streamService
                .WriteVolumeAsync(StreamingVolumeValue);

            // Tracking happens only after the device accepts the write; the value is formatted
            // with the invariant culture, so the event text does not depend on the phone's locale.
            if (isSetAsync)
            {
                TrackingEventData("RCChange", "VolumeChangeValue",
                    Convert.ToInt32(StreamingData.ObleVolumeSliderValue)
                        .ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        private void UpdateUiToFallback()
        {
            // The source is forced to None and streaming is marked stopped, so a later Setup skips
            // the volume read until it sees a live source again.
            AudioStreamingSource.StreamingSource = StreamingSource.None;

            UpdateTvSourceButton(false);
            TvSource.SetStreaming(StreamingSource.None);

            StreamingData.IsActiveStreamingStopped = true;

            StreamingText = GetLocalizedString("Streaming_Controls");
            StreamingDescriptionTitle = GetLocalizedString("Streaming_Error_Title");
        }

        private void UpdateStreamingUiAndState(StreamingSource source)
        {
            // Only TvStreamerOBM counts as a TV streamer device; TvApp2 shares the TV texts below
            // but leaves this false.
            IsStreamingFromTvStreamerDevice = source == StreamingSource.TvStreamerOBM;
            switch (source)
            {
                // Active sources (TV, phone, phone call) get a combined title and mark streaming
                // as running; they leave the description texts as they were.
                case StreamingSource.TvApp2 or StreamingSource.TvStreamerOBM:
                    StreamingText = GetLocalizedString("Streaming_DeviceTitle") + " " +
                                    GetLocalizedString("TV_Streaming_Title");
                    StreamingData.IsActiveStreamingStopped = false;
                    break;

                case StreamingSource.PhoneIos or StreamingSource.PhoneAndroid:
                    StreamingText = GetLocalizedString("Streaming_DeviceTitle") + " " +
                                    GetLocalizedString("PhoneClip_Title");
                    StreamingData.IsActiveStreamingStopped = false;
                    break;

                case StreamingSource.PhoneCall:
                    StreamingText = GetLocalizedString("Streaming_DeviceTitle") + " " +
                                    GetLocalizedString("Streaming_Phone_call");
                    StreamingData.IsActiveStreamingStopped = false;
                    break;

                // These five sources are treated as stopped and get the ASHA title and
                // description.
                case StreamingSource.EmbeddedStreaming:
                case StreamingSource.InternalResource:
                case StreamingSource.Microphone:
                case StreamingSource.Radio:
                case StreamingSource.Tt:
                    StreamingText = GetLocalizedString("Streaming_Controls");
                    StreamingDescription = GetLocalizedString("Streaming_ASHA_Description");
                    StreamingDescriptionTitle = GetLocalizedString("Streaming_ASHA_Title");
                    StreamingData.IsActiveStreamingStopped = true;
                    break;
                // Any other value, including None, shows the first-screen title and marks
                // streaming as stopped.
                default:
                    StreamingText = GetLocalizedString("Streaming_Controls");
                    StreamingDescriptionTitle =
                        GetLocalizedString("Streaming_Firstscreen_Title");
                    StreamingData.IsActiveStreamingStopped = true;
                    break;
            }
        }

        /// <summary>
        /// Wraps one name/value pair in a DataTrackingEvent and reports it under the ChangedSetting
        /// context.
        /// </summary>
        private void TrackingEventData(string eventType, string eventName, string value)
        {
            var dataTrackingEvent = new DataTrackingEvent(eventType);
            dataTrackingEvent.Add(eventName, value);

            _featureTrackingService
                .TrackEvent(DataTrackingContext.ChangedSetting, dataTrackingEvent);
        }

        /// <summary>
        /// The signature allows null; callers assign the result straight to the text properties.
        /// </summary>
        private string? GetLocalizedString(string localizationKey) =>
            _localizationService.GetLocalizedString(localizationKey);

        private async Task SetSliderMaxValueAsync()
        {
            // Read failures are passed to SafeHandleHaExceptions together with this method's name.
            // If the delegate does not reach the assignment, the slider keeps its previous
            // maximum, which starts as StreamingVolumeStepCount.
            await _exceptionHandler.SafeHandleHaExceptions(async () =>
            {
                var max = await _streamService.GetStreamingVolumeMax(HearingSystemProvider
                    .MasterSide);
                StreamingData.ObleVolumeSliderMax = max;

            }, nameof(SetSliderMaxValueAsync));
        }
    }
}
