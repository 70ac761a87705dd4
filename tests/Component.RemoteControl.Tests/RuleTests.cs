using Component.RemoteControl.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static Component.RemoteControl.Tests.RemoteControl;
using static StartedApp;
using INavigationService = Component.Contracts.INavigationService;

namespace Component.RemoteControl.Tests;

/// <summary>The rules and branches that 021's jobs rest on, through the started app.</summary>
public class RuleTests
{
    [Fact]
    public void TheDebugPageOpensOnTheSixthTapOnVolume()
    {
        Home();
        var volume = Get<VolumeViewModel>();

        Run(async () =>
        {
            for (var tap = 1; tap <= 5; tap++)
                await volume.OpenDebugCommand.ExecuteAsync();
        });
        Assert.Contains("(HomePage)", Front);
        Run(() => volume.OpenDebugCommand.ExecuteAsync());

        Assert.Contains("(DebugPage)", Front);
        Home();
    }

    [Fact]
    public void WhileTheAidsStreamTheModesBannerExplainsInsteadOfSwitchingAMode()
    {
        var aids = NewerAids;
        foreach (var aid in aids)
            aid.StreamFromTv(true);
        Heard(StreamingSource.TvStreamer);
        var banner = Get<ModesBannerViewModel>();
        Home();

        Assert.True(RunAcknowledging(() => banner.BabyBoomerCommand.ExecuteAsync(BabyBoomer.Boost)));

        Assert.All(aids, aid => Assert.DoesNotContain(Commands(aid), c => c == (50, 1)));
        Home();
    }

    [Fact]
    public void InEditModeTappingAnotherProgramOnlyMovesTheFocus()
    {
        Home();
        Run(() => Get<INavigationService>().NavigateAsync("Component.RemoteControl/view/programlistingview"));
        var list = (ProgramListingViewModel)Top.BindingContext;
        Sent();

        Run(() =>
        {
            list.EditProgramsCommand.Execute(null);
            return list.ProgramChangedCommand.ExecuteAsync(list.Programs[1]);
        });

        Assert.Equal(new[] { "", "" }, Sent());
        Assert.Equal((true, false), (list.Programs[0].ShouldFocusProgram, list.Programs[1].ShouldFocusProgram));
        Home();
    }
}
