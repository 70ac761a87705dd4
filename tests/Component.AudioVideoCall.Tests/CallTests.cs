using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Widget;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Models.LiveSwitch;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Shared.Services;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using FM.LiveSwitch;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using VideoCall.Core.Models;
using VideoCall.Droid.Services;
using Xunit;

namespace Component.AudioVideoCall.Tests;

public class CallTests
{
    // The video-call configuration comes from the app's Core, which is not built yet.
    private sealed class Configuration : IVideoCallConfigurationService
    {
        public VideoCallConfiguration VideoCallConfiguration { get; } = new() { CallRetryTimeout = 100, CallReRegisterBackoff = 10, CallMaxRegisterBackoff = 40 };
    }

    private readonly IBasicLocator _locator;

    public CallTests()
    {
        var services = new ServiceCollection();
        services.AddLogging();
        services.AddSingleton<IVideoCallConfigurationService, Configuration>();
        Droid.Startup.ConfigureServices(services);
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace).With(FactoryMethod.ConstructorWithResolvableArguments));
        container.Populate(services);
        _locator = new DryIocLocatorAdapter(container);
        BasicLocator.Initialize(_locator);
        Platform.CurrentActivity = new Activity();
    }

    private (ILiveSwitchAdapter Adapter, ILiveSwitchContext Context, List<CallConnectionState> States) CreateRegisteredCall(CallType callType, string token = null)
    {
        var adapter = _locator.Resolve<ILiveSwitchAdapter>();
        var context = _locator.Resolve<ILiveSwitchContext>();
        var states = new List<CallConnectionState>();
        adapter.ConnectionStateChanged += (_, s) => states.Add(s);
        adapter.SetToken(token ?? Guid.NewGuid().ToString("N"));
        adapter.CreateClient(new LiveSwitchCallArgs { SessionId = "42", Name = "Audiologist", GatewayUrl = new Uri("https://localhost/sync"), ApplicationId = "app", CallType = callType });
        adapter.RegisterClient();
        return (adapter, context, states);
    }

    private static void WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++) Thread.Sleep(10);
        Assert.True(condition());
    }

    [Fact]
    public void CreateClient_TakesItsIdsFromTheSession_AndRegisteringWithoutAPeerRampsTheCallDown()
    {
        var (_, context, states) = CreateRegisteredCall(CallType.Audio);

        Assert.Equal("RTApp_User_42", context.Client.UserId);
        Assert.False(context.EnableVideoSend);
        Assert.NotNull(context.Channel);
        Assert.Equal(new[] { CallConnectionState.PeerLeaving, CallConnectionState.PeerLeft }, states);
    }

    [Fact]
    public void JoinCall_OpensTheUpstream_ToggleMutesIt_AndLeaveCallUnregisters()
    {
        var (adapter, context, _) = CreateRegisteredCall(CallType.Video);
        var channel = context.Channel;

        adapter.JoinCall(new CallArgs { Context = new Activity(), CallView = new RelativeLayout() });
        WaitFor(() => context.SfuUpstreamConnection?.State == ConnectionState.Connected);
        var upstream = context.SfuUpstreamConnection;

        adapter.ToggleAudio();
        adapter.ToggleVideo();
        Assert.True(upstream.Config.LocalAudioMuted);
        Assert.True(upstream.Config.LocalVideoMuted);
        Assert.Equal(2, channel.MessagesSent);

        adapter.LeaveCall();
        WaitFor(() => context.Channel == null);
        Assert.Null(context.Client);
        Assert.True(context.HasCallEnded);
        Assert.Equal(ConnectionState.Closed, upstream.State);
        Assert.Equal(3, channel.MessagesSent);
    }

    /// <summary>The audiologist's side: a client in the call's channel that sends its camera and microphone.</summary>
    private static (Client Client, Channel Channel) Audiologist(string token)
    {
        var client = new Client("https://localhost/sync", "app", "Audiologist", "desk");
        var channel = client.Register(token).WaitForResult()[0];
        channel.CreateSfuUpstreamConnection(new AudioStream(null), new VideoStream(null)).Open();
        return (client, channel);
    }

    private static (ILiveSwitchAdapter Adapter, ILiveSwitchContext Context, List<CallConnectionState> States) JoinedCall(CallTests test, string token)
    {
        var call = test.CreateRegisteredCall(CallType.Video, token);
        call.Adapter.JoinCall(new CallArgs { Context = new Activity(), CallView = new RelativeLayout() });
        WaitFor(() => call.States.Contains(CallConnectionState.PeerJoined));
        return call;
    }

    [Fact]
    public void TheAudiologistInTheChannel_IsJoined_AndMessagesGoBothWaysUntilTheCallEnds()
    {
        var token = Guid.NewGuid().ToString("N");
        var (_, audiologist) = Audiologist(token);
        var heard = new List<string>();
        audiologist.OnMessage += (_, message) => heard.Add(message);
        var (adapter, context, states) = JoinedCall(this, token);
        var received = new List<MessageReceivedEventArgs>();
        adapter.MessageReceived += (_, m) => received.Add(m);

        adapter.ToggleAudio();
        audiologist.SendMessage(new MessageReceivedEventArgs("42", SignallingKey.CallState, "ended").ToString());

        Assert.Equal(new[] { CallConnectionState.PeerJoining, CallConnectionState.PeerJoined }, states);
        Assert.Contains(new MessageReceivedEventArgs("42", SignallingKey.AudioMuted, "True").ToString(), heard);
        Assert.Equal("ended", Assert.Single(received).Value);
        Assert.Single(audiologist.RemoteUpstreamConnectionInfos);

        // Ending the call keeps the channel, but its messages no longer reach the call screen.
        adapter.EndCall();
        Assert.NotNull(context.Channel);
        audiologist.SendMessage(new MessageReceivedEventArgs("42", SignallingKey.CallState, "late").ToString());
        Assert.Single(received);
    }

    [Fact]
    public void WhenTheAudiologistDrops_TheCallTriesToReconnect_ThenReportsTheFailure()
    {
        var token = Guid.NewGuid().ToString("N");
        var (audiologist, _) = Audiologist(token);
        var (_, _, states) = JoinedCall(this, token);

        audiologist.Unregister();

        WaitFor(() => states.Contains(CallConnectionState.PeerReconnectingFailed));
        Assert.Equal(new[] { CallConnectionState.PeerJoining, CallConnectionState.PeerJoined, CallConnectionState.PeerReconnecting,
            CallConnectionState.PeerLeaving, CallConnectionState.PeerReconnectingFailed }, states);
    }

    [Fact]
    public void LeaveCall_WithoutClient_LeavesTheCallStateAlone()
    {
        var adapter = _locator.Resolve<ILiveSwitchAdapter>();
        var context = _locator.Resolve<ILiveSwitchContext>();

        adapter.LeaveCall();

        Assert.False(context.HasCallEnded);
    }

    [Fact]
    public void DeclineCall_SignalsTheRejection_AndLeavesTheChannel()
    {
        var (adapter, context, _) = CreateRegisteredCall(CallType.Audio);
        var channel = context.Channel;

        adapter.DeclineCall();

        WaitFor(() => context.Channel == null);
        Assert.Equal(1, channel.MessagesSent);
        Assert.Null(context.Client);
    }

    private static Intent Battery(int level, int plugged = 0) =>
        new Intent(Intent.ActionBatteryChanged).PutExtra(BatteryManager.ExtraLevel, level).PutExtra(BatteryManager.ExtraScale, 100).PutExtra(BatteryManager.ExtraPlugged, plugged);

    [Fact]
    public void BatteryStatus_ReportsALowBatteryOnce_AndNotWhileCharging()
    {
        var service = new BatteryStatusService();
        var reported = new List<int>();
        service.RegisterForLevelChange(reported.Add);

        service.OnReceive(null, Battery(50));
        service.OnReceive(null, Battery(20, plugged: 1));
        service.OnReceive(null, Battery(25));
        service.OnReceive(null, Battery(10));

        Assert.Equal(new[] { 25 }, reported);
    }

    [Fact]
    public void LocalNotification_IsPostedOnItsChannel_AndCleared()
    {
        var manager = _locator.Resolve<ILocalNotificationManager>();
        var notifications = (NotificationManager)Platform.CurrentActivity.GetSystemService(Context.NotificationService);

        manager.ScheduleLocalNotification(new LocalNotificationArgs { Title = "Call", BodyText = "Missed call", Payload = new Dictionary<string, string> { ["sessionId"] = "42" } }, out var sent);
        Assert.Equal("Notification sent!", sent);
        var notification = notifications.ActiveNotifications[1];
        Assert.Equal("Call", notification.Title);
        Assert.Equal("{\"sessionId\":\"42\"}", notification.ContentIntent.Intent.GetStringExtra(DroidLocalNotificationManager.NotificationPayload));

        manager.ClearAllNotifications(out var cleared);
        Assert.Equal("Notification cleared!", cleared);
        Assert.Empty(notifications.ActiveNotifications);
    }
}
