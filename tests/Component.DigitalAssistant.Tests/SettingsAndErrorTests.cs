using System.Net;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.ViewModel;
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;
using Newtonsoft.Json;
using NSubstitute;
using NSubstitute.ExceptionExtensions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using static Component.DigitalAssistant.Tests.ChatTests;

namespace Component.DigitalAssistant.Tests;

public class SettingsAndErrorTests
{
    private static async Task<DaApp> SolutionApplied()
    {
        var app = await OpenChat(Graph(Node("Speech", "Speech", children: MlNode())));
        app.Backend.Answers["POST /api/app/digital-assistant/v2/ml-solution"] = (HttpStatusCode.OK, new MlResponse
        {
            SolutionAction = SolutionAction.First,
            Solution = new ResponsePayload { OwnVoiceStrength = "3", BackendState = new BackendState { solution_key = "DA_OwnVoice" } }
        });
        await app.Chips().Single().Interaction();
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.originalFittingSettings).Result != null);
        return app;
    }

    [Fact]
    public async Task TheSettingsMenuRevertsTheHearingAidsToTheCareProfessionalsFitting()
    {
        using var app = await SolutionApplied();
        app.Backend.Answers[$"POST /api/app/digital-assistant/da-modifications/revert-to-original-settings/{DaApp.DaId}"] = (HttpStatusCode.OK, null);
        app.Client.CreateAlertWithIcon(default, default, default, default, default).ReturnsForAnyArgs(true);

        await app.Get<DigitalAssistantViewModel>().OpenSettingsCommand.ExecuteAsync(null);
        var menu = (DaActionAlertViewModel)Mopups.Services.MopupService.Instance.PopupStack.Single().BindingContext;
        Assert.Equal(["DigitalAssistant_NewChatTitle", "Settings_ConsentText", "DigitalAssistant_RevertChanges"], menu.Actions.Select(a => a.LocalizedValue));
        Assert.True(menu.Actions[2].IsEnabled);
        menu.InputAsString = menu.Actions[2];

        await DaApp.Eventually(() => app.Backend.Received($"POST /api/app/digital-assistant/da-modifications/revert-to-original-settings/{DaApp.DaId}"));
        await app.Aids.Assistant.Received().SetActorSettingsAsync(Arg.Is<ActorSettings>(s => s.OwnVoiceStrength == "1"), Side.Left, Arg.Any<CancellationToken>());
        Assert.False(await app.Config.GetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges));
        Assert.Empty(Mopups.Services.MopupService.Instance.PopupStack);
    }

    [Fact]
    public async Task RevertingOnAidsOfAnotherFittingOnlyTellsTheUser()
    {
        using var app = new DaApp();
        await app.Config.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, true);
        await app.Config.SetConfiguration(ConfigurationKeys.originalFittingSettings, new Dictionary<string, OriginalFittingSetting>
        {
            [Guid.NewGuid().ToString()] = new("other", null, "2", null, null, null, null)
        });
        app.Client.CreateAlert(default, default, default, default).ReturnsForAnyArgs(true);
        Action<int> choose = null;
        app.Client.ShowActionAlert(Arg.Any<List<string>>(), Arg.Do<Action<int>>(c => choose = c), Arg.Any<string>());

        await app.Get<IDigitalAssistantFacade>().OpenSettingsActionSheet(false);
        choose(2);

        await DaApp.Eventually(() => app.Client.ReceivedCalls().Any(c => c.GetMethodInfo().Name == nameof(Interfaces.IDigitalAssistantClientAdapter.ShowAutoTimeoutDialogAsync)));
        await app.Client.Received().ShowAutoTimeoutDialogAsync(LocalizationKeys.RevertChangesWrongHi, null, null, TimeSpan.FromSeconds(10));
        await app.Aids.Assistant.DidNotReceiveWithAnyArgs().SetActorSettingsAsync(default, default, default);
    }

    [Fact]
    public async Task ADisabledMenuRowStaysOpenAndCancelClosesWithoutChoosing()
    {
        var chosen = new List<int>();
        var closed = 0;
        var rows = new List<SettingsMenuRowItem> { new() { IsEnabled = false }, new() { IsEnabled = true } };
        var menu = new DaActionAlertViewModel(rows, chosen.Add, "Settings", "Cancel", () => closed++);

        menu.InputAsString = rows[0];
        Assert.Equal(0, closed);
        menu.CancelCommand.Execute(null);

        Assert.Equal(1, closed);
        Assert.Empty(chosen);
    }

    [Fact]
    public async Task WhenTheMlBackendFailsTheChatOffersToRetryOrToTryLater()
    {
        using var app = await OpenChat(Graph(Node("Speech", "Speech", children: MlNode())));
        app.Backend.Answers["POST /api/app/digital-assistant/v2/ml-solution"] = (HttpStatusCode.InternalServerError, null);

        await app.Chips().Single().Interaction();

        Assert.Equal("BackendFailed", app.Texts().Last());
        Assert.Equal(["Retry", "TryLater"], app.Chips().Select(c => c.Suggestion));
        await app.Aids.Assistant.DidNotReceiveWithAnyArgs().SetActorSettingsAsync(default, default, default);
    }

    [Theory]
    [InlineData(false, "HiNotConnected")]
    [InlineData(true, "LowBattery")]
    public async Task WithoutAReadoutTheChatTellsWhetherTheAidsAreGoneOrLowOnBattery(bool connected, string expectedText)
    {
        using var app = await OpenChat(Graph(Node("Speech", "Speech", children: MlNode())));
        app.Aids.Battery.GetBatteryLevelAsync(default, default).ReturnsForAnyArgs(new BatteryLevel(15));
        if (connected)
            app.Aids.Assistant.GetContextInformationAsync(default, default, default).ThrowsAsyncForAnyArgs(new TimeoutException());
        else
            app.Aids.State.GetConnectionStatus(Side.Right).Returns(ConnectionStatus.Disconnected);

        await app.Chips().Single().Interaction();

        Assert.Equal(expectedText, app.Texts().Last());
        Assert.Equal(["Retry"], app.Chips().Select(c => c.Suggestion));
        Assert.False(app.Backend.Received("POST /api/app/digital-assistant/v2/ml-solution"));
    }

    [Theory]
    [InlineData(12, 0, 200, 1, true)]
    [InlineData(12, 0, 295, 1, false)]
    [InlineData(0, 0, 0, 2, false)]
    public async Task AidsWithAnOutdatedFapiRulesetGetNoSolution(int major, int minor, int build, int revision, bool outdated)
    {
        using var app = await OpenChat(Graph(Node("Speech", "Speech", children: MlNode())));
        app.Aids.Context.FapiRulesetVersionInfoMajor = major;
        app.Aids.Context.FapiRulesetVersionInfoMinor = minor;
        app.Aids.Context.FapiRulesetVersionInfoBuild = build;
        app.Aids.Context.FapiRulesetVersionInfoRevision = revision;

        await app.Chips().Single().Interaction();

        Assert.Equal(outdated, app.Texts().Contains("InvalidFirmware"));
        Assert.Equal(!outdated, app.Backend.Received("POST /api/app/digital-assistant/v2/ml-solution"));
    }

    [Theory]
    [InlineData(true, "What bothers you?")]
    [InlineData(false, "DigitalAssistant_TryAgainLater")]
    public async Task WhenTheBackendHasNoGraphTheCachedOneIsUsedElseTheChatAsksToTryLater(bool cached, string expectedText)
    {
        using var app = new DaApp();
        await app.Config.SetConfiguration(ConfigurationKeys.LeftHiTypeUri, "SIV1:7/22/FF");
        app.Backend.Answers["HEAD /api/graphdata"] = (HttpStatusCode.OK, null);
        app.Backend.Answers["GET /api/dialogroot"] = (HttpStatusCode.ServiceUnavailable, null);
        if (cached)
        {
            await app.Config.SetConfiguration(ConfigurationKeys.DialogEngineGraph, JsonConvert.SerializeObject(Graph(Node("Speech", "Speech"))));
            await app.Config.SetConfiguration(ConfigurationKeys.StandardNodeTexts, new StandardNodeTexts());
        }

        await app.Get<IDigitalAssistantFacade>().NavigatedTo();

        Assert.Equal(expectedText, app.Texts().Last());
    }

    [Fact]
    public async Task AVideoOfTheDialogOpensTheVideoPageWithItsAddress()
    {
        var video = new DigitalAssistantNode { Name = "HowTo", ContentType = "Video", ContentTitle = "Cleaning", DisplayText = ["Watch this"],
            ContentPath = "https://videos.example/clean.mp4", PreviewPath = "https://videos.example/clean.png" };
        using var app = await OpenChat(Graph(Node("Speech", "Speech", children: video)));

        await app.Chips().Single().Interaction();
        await app.Get<IChatContentHandler>().ChatElementsInHistory.OfType<Chat.ChatElements.VideoChatElement>().Single().Interaction();
        var videoViewModel = (VideoViewModel)(await DaApp.Top<MAUI.Views.VideoPage.VideoPage>()).BindingContext;

        await DaApp.Eventually(() => videoViewModel.VideoUri == "https://videos.example/clean.mp4");
    }
}
