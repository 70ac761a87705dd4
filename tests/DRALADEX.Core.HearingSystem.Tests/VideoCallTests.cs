using Android.App;
using Android.Widget;
using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Models.LiveSwitch;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Shared.Services;
using FM.LiveSwitch;
using Microsoft.Maui.ApplicationModel;

namespace DRALADEX.Core.HearingSystem.Tests;

public class VideoCallTests
{
    private static void WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++) Thread.Sleep(10);
        Assert.True(condition());
    }

    [Fact]
    public void TheCallScreensStrategyJoinsAPreparedVideoCallAndLeavesIt()
    {
        var app = App.Current;
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = new Activity();
        var context = app.Get<ILiveSwitchContext>();
        // The call as the incoming-call preparation sets it up with the session of the push.
        var adapter = app.Get<ILiveSwitchAdapter>();
        adapter.CreateClient(new LiveSwitchCallArgs { SessionId = "7", Name = "Audiologist", GatewayUrl = new Uri("https://127.0.0.1/sync"), ApplicationId = "app", CallType = CallType.Video });
        adapter.RegisterClient();

        var strategy = app.Get<IVideoCallContext>().VideoCallStrategy;
        Assert.Equal(CallType.Video, strategy.CallType);
        strategy.JoinCallAsync(new CallArgs { Context = new Activity(), CallView = new RelativeLayout() });
        WaitFor(() => context.SfuUpstreamConnection?.State == ConnectionState.Connected);
        var upstream = context.SfuUpstreamConnection;

        strategy.LeaveCall();

        WaitFor(() => context.HasCallEnded);
        Assert.Equal(ConnectionState.Closed, upstream.State);
    }
}
