/*
 * Runs a video call against the simulated audiologist. A session id is shared with the
 * audiologist, and the call is prepared as the VoIP push would prepare it. The call is then joined
 * through the strategy with a view and left, checking that the upstream connection opens and then
 * closes.
 */
using Android.Widget;
using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Shared.Services;
using FM.LiveSwitch;

namespace DRALADEX.Core.HearingSystem.Tests;

public class VideoCallTests
{
    [Fact]
    public async Task APreparedCallIsJoinedWithTheAudiologistThroughTheCallScreensStrategy_AndLeft()
    {
        // A new id on each run, formatted as hex digits without dashes, so the audiologist joins
        // only this test's session.
        var session = Guid.NewGuid().ToString("N");
        StartedApp.App.Audiologist("join " + session);
        var call = StartedApp.Get<ILiveSwitchContext>();
        var strategy = StartedApp.Get<IVideoCallContext>().VideoCallStrategy;

        // The VoIP push prepares the call; the call screen joins it with its view and leaves it when it closes.
        StartedApp.OnMainThread(() => StartedApp.Get<IAVCallService>().StartPrepareCall($$"""{"sessionID":"{{session}}","callType":"VIDEO","callerName":"Audiologist"}"""));
        StartedApp.App.Looper.Invoke(() => strategy.JoinCallAsync(new CallArgs
        {
            Context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, CallView = new RelativeLayout(),
        }));
        await Pairing.Until(() => call.SfuUpstreamConnection?.State == ConnectionState.Connected);
        // The connection is taken before leaving because leaving clears the client. The closed
        // state is then checked on this same connection object.
        var upstream = call.SfuUpstreamConnection;
        Assert.Equal(CallType.Video, strategy.CallType);

        StartedApp.App.Looper.Invoke(strategy.LeaveCall);

        await Pairing.Until(() => call.HasCallEnded && call.Client == null && upstream.State == ConnectionState.Closed);
        StartedApp.App.Audiologist("leave");
    }
}
