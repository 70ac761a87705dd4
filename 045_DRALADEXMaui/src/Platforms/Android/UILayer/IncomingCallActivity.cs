#region using

using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Maui.ApplicationLayer.Bootstrapper;
using DRALADEX.Maui.Models;
using RENBEVIA.Foundation;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;
using _Logger = RENBEVIA.Foundation.Logger.Log;

#endregion

namespace DRALADEX.Maui.Platforms.Android.UILayer
{
    [ExcludeFromCodeCoverage]
    [Activity(
        Label = "IncomingCallActivity",
        Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen",
        ScreenOrientation = ScreenOrientation.Portrait,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize
    )]
    public class IncomingCallActivity : Activity
    {
        #region Private Variables
        private const string IncomingCallTimeStampKey = "IncomingCallTimeStampInTicks";
        private IRingtoneService? _ringtoneService;
        private IVibrationService? _vibrationService;
        private IAVCallService? _avCallService;
        private IVideoCallAdapter? _videoCallAdapter;
        private IVideoCallConfigurationService? _videoCallConfigurationService;
        private ITimerService? _timerService;
        private IVideoCallDataTrackingService? _videoCallDataTrackingService;
        private IPlatformBelroTo? _platformBelroTo;
        private TextView? _callTypeTextView;
        private TextView? _callTypeCallerName;
        private ImageView? _hcpImageView;
        private ImageView? _acceptImageView;
        private ImageView? _declineImageView;
        private TextView? _textCallAccept;
        private TextView? _textCallDecline;
        #endregion

        #region Overrides

        /// <summary>
        /// Order matters: services are resolved before the UI reads localized strings from the
        /// adapter, and the timer starts last, so a timeout cannot fire before the view and the
        /// message handler are in place.
        /// </summary>
        protected override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetWindowFlags();
            ResolveContainerObjects();
            InitializeUI();
            SetCallType();
            RegisterCallActions();
            ShowCallerDetails();
            RegisterForVideoCallMessage();
            StartRingtoneAndVibration();
            StartIncomingCallTimer();
        }

        /// <summary>
        /// Teardown undoes OnCreate: the message handler is removed so a late leave or timeout
        /// message cannot end a call for a finished activity, and ringtone, vibration, timer and
        /// lock-screen flags are released.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            UnRegisterForVideoCallMessage();
            StopRingtoneAndVibration();
            StopIncomingCallTimer();
            ClearWindowFlags();
        }

        //To restrict user clicking the back btn on device and navigate to previous screen
        public override void OnBackPressed()
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// These flags let the call screen wake the device and show over the lock screen;
        /// ClearWindowFlags must remove the same set.
        /// </summary>
        private void SetWindowFlags()
        {
            Window.AddFlags(WindowManagerFlags.ShowWhenLocked
                                       | WindowManagerFlags.TurnScreenOn
                                       | WindowManagerFlags.KeepScreenOn
                                       | WindowManagerFlags.DismissKeyguard
                                       );
        }

        private void ClearWindowFlags()
        {
            Window.ClearFlags(WindowManagerFlags.ShowWhenLocked
                                     | WindowManagerFlags.TurnScreenOn
                                     | WindowManagerFlags.KeepScreenOn
                                     | WindowManagerFlags.DismissKeyguard
                                     );
        }

        private void ResolveContainerObjects()
        {
            _avCallService = BasicLocator.CurrentBasic.Resolve<IAVCallService>();
            _ringtoneService = BasicLocator.CurrentBasic.Resolve<IRingtoneService>();
            _vibrationService = BasicLocator.CurrentBasic.Resolve<IVibrationService>();
            _videoCallAdapter = BasicLocator.CurrentBasic.Resolve<IVideoCallAdapter>();
            _videoCallDataTrackingService = BasicLocator.CurrentBasic.Resolve<IVideoCallDataTrackingService>();
            _videoCallConfigurationService = BasicLocator.CurrentBasic.Resolve<IVideoCallConfigurationService>();
            _timerService = BasicLocator.CurrentBasic.Resolve<ITimerService>();
            _platformBelroTo = BasicLocator.CurrentBasic.Resolve<IPlatformBelroTo>();
        }

        private void InitializeUI()
        {
            SetContentView(Resource.Layout.incoming_call);
            _callTypeTextView = FindViewById<TextView>(Resource.Id.calltypetextview);
            _callTypeCallerName = FindViewById<TextView>(Resource.Id.calltypecallername);
            _hcpImageView = FindViewById<ImageView>(Resource.Id.HcpImageView);
            _acceptImageView = FindViewById<ImageView>(Resource.Id.accept_call_id);
            _declineImageView = FindViewById<ImageView>(Resource.Id.decline_call_id);
            _textCallAccept = FindViewById<TextView>(Resource.Id.TextCallAccept);
            _textCallDecline = FindViewById<TextView>(Resource.Id.TextCallDecline);

            // These descriptions name the buttons for UI automation; changing them breaks tests
            // that look them up.
            _acceptImageView.ContentDescription = "TA-AcceptCall";
            _declineImageView.ContentDescription = "TA-DeclineCall";

            if (_textCallAccept != null)
            {
                _textCallAccept.Text = _videoCallAdapter.GetLocalizedString(LocalizationKey.Accept);
            }

            if (_textCallDecline != null)
            {
                _textCallDecline.Text = _videoCallAdapter.GetLocalizedString(LocalizationKey.Decline);
            }
        }

        /// <summary>
        /// Any call type other than Video or Audio leaves the call type text as the layout default.
        /// </summary>
        private void SetCallType()
        {
            if (CallType.Video == _avCallService.CallType)
            {
                _callTypeTextView.Text = _videoCallAdapter.GetLocalizedString(LocalizationKey.VideoCall_PushMessage, _videoCallAdapter.GetLocalizedString(LocalizationKey.AppName));
            }
            else if (CallType.Audio == _avCallService.CallType)
            {
                _callTypeTextView.Text = _videoCallAdapter.GetLocalizedString(LocalizationKey.AudioCall_PushMessage, _videoCallAdapter.GetLocalizedString(LocalizationKey.AppName));
            }
        }

        #region Common AV Call

        private void RegisterForVideoCallMessage()
        {
            _avCallService.MessageReceived += OnMessageReceived;
        }

        private void UnRegisterForVideoCallMessage()
        {
            _avCallService.MessageReceived -= OnMessageReceived;
        }

        /// <summary>
        /// A message with no session id is treated as belonging to this call; only a different,
        /// non-null id is ignored.
        /// </summary>
        private void OnMessageReceived(object sender, MessageReceivedEventArgs args)
        {
            //If message is not for the call session, cancel processing that message further
            if (null != args.SessionId && args.SessionId != _avCallService.SessionId)
            {
                return;
            }

            if (IsCallLeftOrTimeout(args.Key, args.Value))
            {
                EndCall();
                TrackCall(CallState.Missed);
            }
        }

        /// <summary>
        /// A CallLeft value counts only under the CallState key, but CallTimedOut counts under any
        /// key. Both comparisons ignore case.
        /// </summary>
        private static bool IsCallLeftOrTimeout(string msgKey, string msgValue)
        {
            return (IsStringEqual(msgKey, SignallingKey.CallState, StringComparison.OrdinalIgnoreCase) &&
                    IsStringEqual(msgValue, CallState.CallLeft.ToString(), StringComparison.OrdinalIgnoreCase)) || IsStringEqual(msgValue, CallState.CallTimedOut.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsStringEqual(string str1, string str2, StringComparison comparisonMode = StringComparison.OrdinalIgnoreCase)
        {
            return str1.Equals(str2, comparisonMode);
        }
        #endregion

        #region Call Actions

        private void RegisterCallActions()
        {
            _acceptImageView.Click += OnAcceptClicked;
            _declineImageView.Click += OnDeclineClicked;
        }

        /// <summary>
        /// Both handlers are removed first so a second tap on either button cannot start a second
        /// accept or decline.
        /// </summary>
        private void OnAcceptClicked(object sender, EventArgs e)
        {
            try
            {
                _acceptImageView.Click -= OnAcceptClicked;
                _declineImageView.Click -= OnDeclineClicked;
            }
            catch (Exception ex)
            {
              _Logger.Exception(ex);
            }

            StopRingtoneAndVibration();

            Intent intent = new(this, typeof(InitializationActivity));
            // Extras from the launching push are copied forward so InitializationActivity receives
            // the full call payload.
            intent.PutExtras(Intent);
            intent.PutExtra("type", VideoCall.Core.Models.PushNotificationType.VideoCall.ToString());
            intent.SetAction(IntentActions.PushNotificationAcceptActon);

            // OneShot means the pending intent can be sent only once.
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);
            pendingIntent.Send();

            TrackCall(CallState.InProgress);

            Finish();
        }

        /// <summary>
        /// Declining does not wait for the server; the screen closes at once and the call is
        /// recorded as missed.
        /// </summary>
        private void OnDeclineClicked(object sender, EventArgs e)
        {
            try
            {
                _acceptImageView.Click -= OnAcceptClicked;
                _declineImageView.Click -= OnDeclineClicked;
            }
            catch (Exception ex)
            {
                _Logger.Exception(ex);
            }

            _platformBelroTo.ReleaseAudioFocus();
            // Fire and forget
            _avCallService.DeclineCallAsync().AsFireAndForget();
            RemoveIncomingCallView();
            TrackCall(CallState.Missed);
        }

        //This is only called in context of leave scenarios.
        private void EndCall()
        {
            _platformBelroTo.ReleaseAudioFocus();
            RemoveIncomingCallView();
            _avCallService.StopPrepareCall();
        }

        /// <summary>
        /// FinishAndRemoveTask also removes the task from recents, so the call screen does not
        /// return after it closes.
        /// </summary>
        private void RemoveIncomingCallView()
        {
            StopRingtoneAndVibration();
            FinishAndRemoveTask();
        }

        #endregion

        #region SRS CAll UI and Operations

        /// <summary>
        /// The details are fetched off the UI thread. The continuation also runs off the UI thread
        /// and sets the caller name there; only the image is posted back through RunOnUiThread. A
        /// failed fetch surfaces when Result is read, outside the try block.
        /// </summary>
        private async void ShowCallerDetails() => await Task.Run(async () => await _videoCallAdapter.GetHcpDetailsAsync()).ContinueWith(
            (Task<HcpDetails> hcpDetails) =>
            {
                _callTypeCallerName.Text = hcpDetails.Result.Name;
                if (!string.IsNullOrEmpty(hcpDetails.Result.ImageEndpoint))
                {
                    try
                    {
                        Bitmap hcpImage = GetImageBitmap(hcpDetails.Result.ImageEndpoint);
                        RunOnUiThread(() => _hcpImageView.SetImageBitmap(hcpImage));
                    }
                    catch (Exception ex)
                    {
                       _Logger.Exception(ex);
                    }
                }
            });

        /// <summary>
        /// The timeout counts from when the push arrived, not from when this screen opened.
        /// Example: a 30000 ms timeout with a push 12000 ms old leaves 18000 ms.
        /// </summary>
        private void StartIncomingCallTimer()
        {
            int acceptTimeoutFromConfig = _videoCallConfigurationService.VideoCallConfiguration.CallAcceptTimeOutInMilliSeconds;
            try
            {
                // With no timestamp extra, the ticks are 0, the push appears years old, and the
                // full configured timeout is used.
                long timeElapsedSincePushArrived = Intent.GetLongExtra(IncomingCallTimeStampKey, 0); // 0 default value
                DateTime pushArrivedDateTime = new DateTime(timeElapsedSincePushArrived);
                DateTime CurrentDateTime = DateTime.Now;
                TimeSpan datetimeDifference = CurrentDateTime.Subtract(pushArrivedDateTime);

                // The cast to int can overflow for very old timestamps. Any failure here falls
                // back to the full timeout in the catch block.
                int datetimeDifferenceInMilliseconds = (int)datetimeDifference.TotalMilliseconds;
                bool isDateTimeManipulated = pushArrivedDateTime > CurrentDateTime;
                // If the push is already older than the timeout, or its time lies in the future,
                // the full configured timeout is used, not zero.
                bool shouldCloseViewImmediately = datetimeDifferenceInMilliseconds > acceptTimeoutFromConfig || isDateTimeManipulated;

                if (shouldCloseViewImmediately)
                {
                    _timerService.Execute(acceptTimeoutFromConfig, OnIncomingCallTimeout);
                }
                else
                {
                    int initiateTimeoutMilliSeconds = acceptTimeoutFromConfig - datetimeDifferenceInMilliseconds;
                    _timerService.Execute(initiateTimeoutMilliSeconds, OnIncomingCallTimeout);
                }
            }
            catch (Exception)
            {
                _timerService.Execute(acceptTimeoutFromConfig, OnIncomingCallTimeout);
            }
        }

        /// <summary>
        /// The timed-out state is signalled to the other side before the screen is torn down.
        /// </summary>
        private void OnIncomingCallTimeout()
        {
            _avCallService.SendMessage(SignallingKey.CallState, CallState.CallTimedOut.ToString());
            EndCall();
            TrackCall(CallState.CallTimedOut);
        }

        private void StopIncomingCallTimer()
        {
            _timerService.Stop();
        }

        private void StartRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StartVibration();
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);
            }
            catch(Exception ex)
            {
                _Logger.Exception(ex);
            }
        }

        private void StopRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
            }

            catch(Exception ex)
            {
                _Logger.Exception(ex);
            }
        }

        /// <summary>
        /// This is a blocking download, so it must not run on the UI thread. It returns null when
        /// no bytes arrive.
        /// </summary>
        private Bitmap GetImageBitmap(string url)
        {
            Bitmap imageBitmap = null;
            using (var webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }
            return imageBitmap;
        }
        #endregion

        private void TrackCall(CallState callState)
        {
            _videoCallDataTrackingService.TrackIncomingCall(_avCallService.CallType, callState, _avCallService.CallOrigin);
        }
        #endregion
    }
}
