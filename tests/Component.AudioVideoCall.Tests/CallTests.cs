/*
 * Drives the app's audio/video call path against the running app and checks what each step leaves
 * behind. Most tests first register a second LiveSwitch client as the audiologist in a fresh
 * session channel. They then prepare the app's call from a VoIP-style JSON payload, and join,
 * toggle, message, end, decline or leave it. Results are read from the shared ILiveSwitchContext,
 * from the adapter's connection-state events, or from the call screen activity. The helpers build
 * on one another: Audiologist must come before Prepare so the peer is already present, and Joined
 * starts with Prepare. Tests that change the pairing type restore it in a finally block, and most
 * tests finish by waiting until the context's channel is null, so the next test starts with no
 * call.
 */
using Android.App;
using Android.Media;
using Android.Content;
using Android.OS;
using Android.Widget;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Droid;
using Component.AudioVideoCall.Droid.Views;
using Component.AudioVideoCall.Models.LiveSwitch;
using Component.AudioVideoCall.Services.Ble;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Shared.Services;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using FM.LiveSwitch;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using VideoCall.Core.Models;
using VideoCall.Droid.Services;
using Xunit;

namespace Component.AudioVideoCall.Tests;

/// <summary>
/// 002's call through the started app (stubs/Phone, paired at home): the call is prepared as the app's VoIP push does it
/// (IAVCallService), joined and left as the call screen does it; the audiologist is a client of the LiveSwitch stand-in in
/// the session's channel, as the start program's audiologist command joins it, sending its camera and microphone.
/// </summary>
public class CallTests
{
    /// <summary>
    /// Every service is resolved from the one started app, so all tests share the same running
    /// services and their state.
    /// </summary>
    private static T Get<T>() => StartedApp.Get<T>();

    /// <summary>The call of a VoIP push for the session, registered to its channel; the states it reports.</summary>
    private static List<CallConnectionState> Prepare(string session, string callType = "VIDEO")
    {
        // The list is locked both here and in Has, because states may be raised on another thread
        // while the test polls.
        var states = new List<CallConnectionState>();
        // Subscribing before StartPrepareCall is needed. Otherwise states raised during
        // preparation, such as the PeerLeaving seen when no audiologist is present, would be
        // missed.
        Get<ILiveSwitchAdapter>().ConnectionStateChanged += (_, s) => { lock (states) states.Add(s); };
        // The doubled braces in the interpolated string become literal JSON braces. For session
        // "ab" the payload is {"sessionID":"ab","callType":"VIDEO","callerName":"Audiologist"}.
        Get<IAVCallService>().StartPrepareCall($"{{\"sessionID\":\"{session}\",\"callType\":\"{callType}\",\"callerName\":\"Audiologist\"}}");
        return states;
    }

    private static (Client Client, Channel Channel) Audiologist(string session)
    {
        var client = new Client("https://localhost/sync", "DRALADEX", "Audiologist", "desk");
        // WaitForResult blocks until registration completes, and the first channel returned is the
        // one for the session id.
        var channel = client.Register(session).WaitForResult()[0];
        // Both streams are built with null sources. Opening the SFU upstream is what makes the
        // audiologist a sending participant in the channel.
        channel.CreateSfuUpstreamConnection(new AudioStream(null), new VideoStream(null)).Open();
        return (client, channel);
    }

    /// <summary>Joins as the call screen does and waits until the audiologist is in the call.</summary>
    private static List<CallConnectionState> Joined(string session)
    {
        var states = Prepare(session);
        // A bare Activity and RelativeLayout are passed as the call screen's context and video
        // container.
        Get<ILiveSwitchAdapter>().JoinCall(new CallArgs { Context = new Activity(), CallView = new RelativeLayout() });
        WaitFor(() => Has(states, CallConnectionState.PeerJoined));
        return states;
    }

    private static bool Has(List<CallConnectionState> states, CallConnectionState state)
    {
        lock (states) return states.Contains(state);
    }

    private static void WaitFor(Func<bool> condition, int seconds = 30)
    {
        // This polls every 25 ms, 40 times per second, so the default 30 seconds allows up to 1200
        // polls. The final assert checks the condition once more, so a timeout fails the test.
        for (var i = 0; i < seconds * 40 && !condition(); i++) Thread.Sleep(25);
        Assert.True(condition());
    }

    [Fact]
    public void AJoinedCallOpensTheUpstreamTogglesMuteItAndLeavingUnregisters()
    {
        // The "N" format gives 32 hex digits with no hyphens, so each test gets its own channel
        // name.
        var session = Guid.NewGuid().ToString("N");
        // The audiologist registers before the app joins, so Joined can see PeerJoined.
        Audiologist(session);
        var context = Get<ILiveSwitchContext>();
        var adapter = Get<ILiveSwitchAdapter>();
        Joined(session);
        // The upstream is created asynchronously after joining, so it may still be null when
        // polling starts.
        WaitFor(() => context.SfuUpstreamConnection?.State == ConnectionState.Connected);
        var upstream = context.SfuUpstreamConnection;

        adapter.ToggleAudio();
        adapter.ToggleVideo();
        // Each toggle flips its track once from unmuted, so after one call each both audio and
        // video are muted on the upstream's config.
        Assert.Equal((true, true), (upstream.Config.LocalAudioMuted, upstream.Config.LocalVideoMuted));

        adapter.LeaveCall();
        // LeaveCall tears down asynchronously. Once the channel is gone, the client must be
        // cleared, the call must be marked ended, and the upstream captured earlier must be
        // closed.
        WaitFor(() => context.Channel == null);
        Assert.Null(context.Client);
        Assert.True(context.HasCallEnded);
        Assert.Equal(ConnectionState.Closed, upstream.State);
    }

    [Fact]
    public void RegisteringWithoutTheAudiologistRampsTheCallDown()
    {
        // No audiologist is registered, so the app is alone in the channel. The AUDIO call type is
        // used here.
        var states = Prepare(Guid.NewGuid().ToString("N"), "AUDIO");

        // The user id is the prefix plus the service's session id. It is read as soon as Prepare
        // returns, so the client must already exist by then.
        Assert.Equal($"RTApp_User_{Get<IAVCallService>().SessionId}", Get<ILiveSwitchContext>().Client?.UserId);
        WaitFor(() => Has(states, CallConnectionState.PeerLeft));
        // Only these two states appear, in this order; nothing reports joining because no peer
        // ever joined.
        Assert.Equal([CallConnectionState.PeerLeaving, CallConnectionState.PeerLeft], states);
    }

    [Fact]
    public void MessagesGoBothWaysUntilTheCallEnds()
    {
        var session = Guid.NewGuid().ToString("N");
        var (_, audiologist) = Audiologist(session);
        var heard = new List<string>();
        audiologist.OnMessage += (_, message) => heard.Add(message);
        var adapter = Get<ILiveSwitchAdapter>();
        Joined(session);
        var received = new List<MessageReceivedEventArgs>();
        // The subscription starts after joining, so only messages that arrive during the call are
        // counted.
        adapter.MessageReceived += (_, m) => received.Add(m);

        adapter.ToggleAudio();
        // ToString of MessageReceivedEventArgs is the wire form used in both directions, which is
        // why messages are compared as whole strings.
        audiologist.SendMessage(new MessageReceivedEventArgs(session, SignallingKey.CallState, "ended").ToString());

        // This checks both directions at once. The app's audio toggle reaches the audiologist as
        // AudioMuted "True", and the audiologist's CallState "ended" reaches the adapter as
        // exactly one event.
        WaitFor(() => heard.Contains(new MessageReceivedEventArgs(session, SignallingKey.AudioMuted, "True").ToString()) && received.Count == 1);
        Assert.Equal("ended", received[0].Value);
        // Ending the call keeps the channel, but its messages no longer reach the call.
        adapter.EndCall();
        Assert.NotNull(Get<ILiveSwitchContext>().Channel);
        audiologist.SendMessage(new MessageReceivedEventArgs(session, SignallingKey.CallState, "late").ToString());
        // A fixed pause is used because the check is for something that must not arrive, so there
        // is no condition to wait on.
        Thread.Sleep(200);
        Assert.Single(received);
        adapter.LeaveCall();
        // Leaving clears the channel, so the next test starts with no call.
        WaitFor(() => Get<ILiveSwitchContext>().Channel == null);
    }

    [Fact]
    public void WhenTheAudiologistDropsTheCallTriesToReconnectThenReportsTheFailure()
    {
        var session = Guid.NewGuid().ToString("N");
        var (audiologist, _) = Audiologist(session);
        var states = Joined(session);

        // Unregistering drops the audiologist without sending any CallState message, so the app
        // sees the peer vanish.
        audiologist.Unregister();

        // The app retries a lost call link for 30 s.
        WaitFor(() => Has(states, CallConnectionState.PeerReconnectingFailed), 60);
        // The full sequence is checked in order: the join, then reconnecting, then leaving, and
        // only then the final failure.
        Assert.Equal([CallConnectionState.PeerJoining, CallConnectionState.PeerJoined, CallConnectionState.PeerReconnecting,
            CallConnectionState.PeerLeaving, CallConnectionState.PeerReconnectingFailed], states);
    }

    [Fact]
    public void DecliningSignalsTheRejectionAndLeavesTheChannel()
    {
        var session = Guid.NewGuid().ToString("N");
        var heard = new List<string>();
        // Listening on the audiologist's channel is how the rejection message is seen.
        Audiologist(session).Channel.OnMessage += (_, message) => heard.Add(message);
        Prepare(session);
        var context = Get<ILiveSwitchContext>();

        // The decline is not awaited; the WaitFor below covers its completion. It requires the
        // channel to be gone and exactly one message to have been heard.
        Get<IAVCallService>().DeclineCallAsync();

        WaitFor(() => context.Channel == null && heard.Count == 1);
        Assert.Null(context.Client);
    }

    /// <summary>The call screen of the prepared call, opened as the accepted call's notification opens it.</summary>
    private static VideoCallActivity CallScreen(string session)
    {
        Prepare(session);
        // The activity is started on the app's looper, with the NewTask flag, because it is
        // launched from the application context rather than from another activity.
        StartedApp.App.Looper.Invoke(() => Application.Context.StartActivity(new Intent(Application.Context, typeof(VideoCallActivity)).AddFlags(ActivityFlags.NewTask)));
        WaitFor(() => VideoCallActivity.IsRunning);
        // Last picks the most recently listed instance, in case an earlier call screen is still
        // running.
        return Activity.RunningActivities.OfType<VideoCallActivity>().Last();
    }

    /// <summary>
    /// A screen counts as closed once it is no longer among the running activities.
    /// </summary>
    private static bool Closed(Activity screen) => !Activity.RunningActivities.Contains(screen);

    [Fact]
    public void TheCallScreenCountsTheCallTimeAndItsLeaveButtonEndsTheCallForBothSides()
    {
        var session = Guid.NewGuid().ToString("N");
        var heard = new List<string>();
        Audiologist(session).Channel.OnMessage += (_, message) => { lock (heard) heard.Add(message); };
        // A Telecare pairing with paired aids: the screen shows the aids' status.
        var configuration = Get<IFoundationConfigurationManager>();
        // The pairing type is saved so the finally block can put it back for later tests.
        var pairing = configuration.PairingType;
        configuration.PairingType = PairingType.Telecare;
        VideoCallActivity screen;
        try
        {
            screen = CallScreen(session);
            // The time counts from the audiologist's joining.
            WaitFor(() => screen.FindViewById<TextView>(Resource.Id.txtTime).Text?.StartsWith("00:0") == true);
            // The status layout shows only because the pairing was switched to Telecare above.
            Assert.Equal(Android.Views.ViewStates.Visible, screen.FindViewById<RelativeLayout>(Resource.Id.statusLayout).Visibility);
        }
        finally
        {
            configuration.PairingType = pairing;
        }

        // The tap goes through the app's own command runner, just as a user tap on the leave
        // button would.
        StartedApp.App.Run("tap leaveButton");

        // The app sends "Ended" with a capital letter, so the exact string is what gets compared.
        var ended = new MessageReceivedEventArgs(session, SignallingKey.CallState, "Ended").ToString();
        WaitFor(() => Closed(screen) && Get<ILiveSwitchContext>().Channel == null);
        lock (heard) Assert.Contains(ended, heard);
    }

    [Fact]
    public void AnAidsBatteryReportReachesTheCallScreensHandler()
    {
        var reports = new List<(int Level, Side Side)>();
        // As the call screen subscribes.
        Get<IVideoCallBleService>().HiBatteryLevelChanged += (level, side) => { lock (reports) reports.Add((level, side)); };

        // This command simulates the left aid reporting a battery level of 40.
        StartedApp.App.Run("aid left battery 40");

        WaitFor(() => { lock (reports) return reports.Contains((40, Side.Left)); });
    }

    [Fact]
    public void TheAudiologistsEndMessageClosesTheCallScreen()
    {
        var session = Guid.NewGuid().ToString("N");
        var (_, audiologist) = Audiologist(session);
        var screen = CallScreen(session);

        // The audiologist sends lowercase "ended"; the screen must close on it.
        audiologist.SendMessage(new MessageReceivedEventArgs(session, SignallingKey.CallState, "ended").ToString());

        WaitFor(() => Closed(screen));
    }

    [Fact]
    public void AClosedCallScreenDoesNotEndTheNextCall()
    {
        var first = Guid.NewGuid().ToString("N");
        var (_, firstAudiologist) = Audiologist(first);
        var screen = CallScreen(first);
        firstAudiologist.SendMessage(new MessageReceivedEventArgs(first, SignallingKey.CallState, "ended").ToString());
        // The first call must be fully torn down before the next starts: its screen closed, no
        // call screen running, and no channel.
        WaitFor(() => Closed(screen) && !VideoCallActivity.IsRunning && Get<ILiveSwitchContext>().Channel == null);
        var next = Guid.NewGuid().ToString("N");
        var (_, audiologist) = Audiologist(next);
        var states = Joined(next);

        // The same end message that closed the first screen is now sent on the next session. Only
        // the closed first screen could react to it, and it must not.
        audiologist.SendMessage(new MessageReceivedEventArgs(next, SignallingKey.CallState, "ended").ToString());

        Thread.Sleep(200);
        // After a fixed pause, the next call must not have reported PeerLeft.
        Assert.False(Has(states, CallConnectionState.PeerLeft));
        Get<ILiveSwitchAdapter>().LeaveCall();
        WaitFor(() => Get<ILiveSwitchContext>().Channel == null);
    }

    [Fact]
    public void AnIncomingCallRingsVibratesAndHoldsTheAudioFocusUntilTheAudiologistLeaves()
    {
        var session = Guid.NewGuid().ToString("N");
        var (_, audiologist) = Audiologist(session);
        // The system ringtone, vibrator and audio manager are captured so their state can be
        // polled while the call rings.
        var ringtone = RingtoneManager.GetRingtone(Application.Context, RingtoneManager.GetDefaultUri(RingtoneType.Ringtone));
        var vibrator = (Vibrator)Application.Context.GetSystemService(Context.VibratorService);
        var audio = (AudioManager)Application.Context.GetSystemService(Context.AudioService);
        // VoIP pushes reach a Telecare pairing with the Telecare consent given.
        var configuration = Get<IFoundationConfigurationManager>();
        var pairing = configuration.PairingType;
        // The push is only handled with the Telecare consent given and a Telecare pairing, so both
        // are set before pushing.
        Get<Component.Consent.Abstraction.IConsentService>().UpdateConsent("Telecare", ConsentStatus.Consented).GetAwaiter().GetResult();
        configuration.PairingType = PairingType.Telecare;
        try
        {
            StartedApp.App.Push("Voip", $"{{\"sessionID\":\"{session}\",\"callType\":\"VIDEO\",\"callerName\":\"Audiologist\"}}");
            // Ringing means all three at once: the ringtone is playing, a vibration pattern is
            // set, and transient audio focus is held.
            WaitFor(() => ringtone.IsPlaying && vibrator.Pattern != null && audio.Focus == AudioFocus.GainTransient);

            // A "Left" message from the audiologist must stop the ringtone and the vibration and
            // give up the audio focus.
            audiologist.SendMessage(new MessageReceivedEventArgs(session, SignallingKey.CallState, "Left").ToString());

            WaitFor(() => !ringtone.IsPlaying && vibrator.Pattern == null && audio.Focus == null);
        }
        finally
        {
            configuration.PairingType = pairing;
        }
    }

    /// <summary>
    /// The scale is fixed at 100, so the level reads as a percentage. Plugged 0 means the phone is
    /// not charging.
    /// </summary>
    private static Intent Battery(int level, int plugged = 0) =>
        new Intent(Intent.ActionBatteryChanged).PutExtra(BatteryManager.ExtraLevel, level).PutExtra(BatteryManager.ExtraScale, 100).PutExtra(BatteryManager.ExtraPlugged, plugged);

    [Fact]
    public void TheBatteryWatchReportsALowBatteryOnceAndNotWhileCharging()
    {
        // The concrete type is needed so OnReceive can be called directly with made-up battery
        // intents.
        var service = (BatteryStatusService)Get<IBatteryStatusService>();
        var reported = new List<int>();
        service.RegisterForLevelChange(reported.Add);

        // Traced through the four intents: 50 is not reported; 20 is skipped because the phone is
        // plugged in; 25 is the first low level while unplugged and is reported; 10 is not
        // reported again.
        service.OnReceive(null, Battery(50));
        service.OnReceive(null, Battery(20, plugged: 1));
        service.OnReceive(null, Battery(25));
        service.OnReceive(null, Battery(10));

        Assert.Equal([25], reported);
    }

    [Fact]
    public void ALocalNotificationIsPostedOnItsChannelWithItsPayloadAndCleared()
    {
        var manager = Get<ILocalNotificationManager>();
        var shade = StartedApp.App;

        // The out result is discarded; the notification itself is checked below.
        manager.ScheduleLocalNotification(new LocalNotificationArgs { Title = "Call", BodyText = "Missed call", Payload = new Dictionary<string, string> { ["sessionId"] = "42" } }, out _);
        // Single requires exactly one notification with this title.
        var notification = shade.Notifications.Values.Single(n => n.Title == "Call");
        // The payload dictionary travels in the content intent as JSON, under the
        // NotificationPayload extra key.
        Assert.Equal("{\"sessionId\":\"42\"}", notification.ContentIntent.Intent.GetStringExtra(DroidLocalNotificationManager.NotificationPayload));

        manager.ClearAllNotifications(out _);
        // Clearing removes the posted notification from the shade.
        Assert.DoesNotContain(shade.Notifications.Values, n => n.Title == "Call");
    }
}
