using Component.RemoteControl.ViewModels;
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
