/*
 * Three rules of the remote control, checked through the started app: the volume title's tap count
 * that opens the debug page, the modes banner refusing a mode while the aids stream from the TV,
 * and edit mode in the program list. Each test drives the app with taps or commands, checks the
 * screen or what the aids received, and goes back home so the next test starts from the home page.
 */
using Component.RemoteControl.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static Component.RemoteControl.Tests.RemoteControl;
using static StartedApp;

namespace Component.RemoteControl.Tests;

/// <summary>The rules and branches that 021's jobs rest on, through the started app.</summary>
public class RuleTests
{
    [Fact]
    public void TheDebugPageOpensOnTheSixthTapOnVolume()
    {
        // Tab falls back to the configured aids, so these are paired first if the app holds
        // another pair.
        Tab<VolumeViewModel>(Enums.Tab.Volume);

        // After five taps the home page must still be in front, which pins the count at exactly
        // six.
        for (var tap = 1; tap <= 5; tap++)
            App.Run("tap VolumePage_Title");
        Assert.Contains("(HomePage)", Front);
        App.Run("tap VolumePage_Title");

        Assert.Contains("(DebugPage)", Front);
        // The app is shared by all tests, so each leaves it on the home page.
        Home();
    }

    [Fact]
    public void WhileTheAidsStreamTheModesBannerExplainsInsteadOfSwitchingAMode()
    {
        var aids = NewerAids;
        foreach (var aid in aids)
            aid.StreamFromTv(true);
        // Heard waits until both aids report the TV streamer, so the banner sees the stream before
        // the command runs.
        Heard(StreamingSource.TvStreamer);
        var banner = Banner<ModesBannerViewModel>();

        // RunAcknowledging taps Ok on each dialog and returns true only if one showed, here the
        // explanation.
        Assert.True(RunAcknowledging(() => banner.BabyBoomerCommand.ExecuteAsync(BabyBoomer.Boost)));

        // Commands lists the operation-3 FAPI entries by service and first argument; neither aid
        // may hold (50, 1).
        Assert.All(aids, aid => Assert.DoesNotContain(Commands(aid), c => c == (50, 1)));
        Home();
    }

    [Fact]
    public void InEditModeTappingAnotherProgramOnlyMovesTheFocus()
    {
        _ = Aids;
        var (_, tabs) = HomeView();
        Run(() => tabs.ProgramBarTapped.ExecuteAsync());
        var list = (ProgramListingViewModel)Top.BindingContext;
        // Clears what each aid got so far, so the next Sent reports only writes caused by the tap
        // below.
        Sent();

        Run(() =>
        {
            // Edit mode is switched on in the same dispatch, so it is on before the program is
            // tapped.
            list.EditProgramsCommand.Execute(null);
            return list.ProgramChangedCommand.ExecuteAsync(list.Programs[1]);
        });

        // An empty string per aid means nothing was written on either basic control.
        Assert.Equal(new[] { "", "" }, Sent());
        Assert.Equal((true, false), (list.Programs[0].ShouldFocusProgram, list.Programs[1].ShouldFocusProgram));
        Home();
    }
}
