using System.Net;
using Component.Branding.Abstractions.Enums;
using Component.Contracts.Models;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;
using NSubstitute;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.DigitalAssistant.Tests;

public class ChatTests
{
    internal static DigitalAssistantNode Node(string name, string selection = null, string display = null, params DigitalAssistantNode[] children) =>
        new() { Name = name, SelectionText = selection, DisplayText = display == null ? null : [display], Children = children.ToList() };

    internal static DigitalAssistantNode MlNode() => new()
    {
        Name = "CallMLBackend", IsMlBackendNode = true, ProcessingTitle = "Adjusting", ProcessingText = "Writing to your hearing aids",
        DisplayTextSolution = ["Is it better now?"]
    };

    /// <summary>Hi, then (after an auto-processed step) the question with two choices.</summary>
    internal static DigitalAssistantNode Graph(params DigitalAssistantNode[] choices) =>
        Node("Introduction", display: "Hi", children: Node("Intro2", children: Node("Question", display: "What bothers you?", children: choices)));

    /// <summary>Opens the chat with the aids known to the assistant and the backend serving the graph.</summary>
    internal static async Task<DaApp> OpenChat(DigitalAssistantNode graph, AppRecord appRecord = AppRecord.Brivivia, bool wizard = false)
    {
        var app = new DaApp(appRecord, wizard);
        await app.Config.SetConfiguration(ConfigurationKeys.LeftHiTypeUri, "SIV1:7/22/FF");
        await app.Config.SetConfiguration(ConfigurationKeys.RightHiTypeUri, "SIV1:7/22/FF");
        app.Backend.Answers["HEAD /api/graphdata"] = (HttpStatusCode.OK, null);
        app.Backend.Answers["GET /api/dialogroot"] = (HttpStatusCode.OK, new DialogRootGraphData { DialogRoot = graph, StandardNodeTexts = new StandardNodeTexts() });
        var viewModel = app.Get<DigitalAssistantViewModel>();
        await viewModel.OnNavigatedTo(new NavigationParameters());
        await app.Get<IDigitalAssistantFacade>().WaitForInitializationCompletionAsync;
        return app;
    }

    [Fact]
    public async Task OpeningTheChatProcessesTheDialogGraphFromTheBackend()
    {
        using var app = await OpenChat(Graph(Node("Speech", "Speech"), Node("Music", "Music")));

        Assert.Equal(["Hi", "What bothers you?"], app.Texts());
        Assert.Equal(["Speech", "Music"], app.Chips().Select(c => c.Suggestion));
        var request = app.Backend.Requests.Single(r => r.Request == "GET /api/dialogroot");
        Assert.Contains("leftHiType=SIV1%3a7%2f22%2fFF", request.Query);
        Assert.Contains("dialogRootNodeName=Introduction", request.Query);
        Assert.NotNull(await app.Config.GetConfiguration(ConfigurationKeys.DialogEngineGraph));
    }

    [Fact]
    public async Task ChoosingASuggestionContinuesTheDialogAndItsUndoBringsTheQuestionBack()
    {
        using var app = await OpenChat(Graph(
            Node("Speech", "Speech", children: Node("SpeechWhere", display: "Where?", children: [Node("Restaurant", "Restaurant"), Node("Street", "Street")])),
            Node("Music", "Music")));

        await app.Chips().First(c => c.Suggestion == "Speech").Interaction();
        Assert.Contains("Where?", app.Texts());
        Assert.Equal(["Restaurant", "Street"], app.Chips().Select(c => c.Suggestion));

        var choice = app.Get<Chat.IChatContentHandler>().ChatElementsInHistory.OfType<TextChatElement>().Single(e => e.Source == ChatElementSource.Local);
        Assert.True(choice.CanRevert);
        await choice.Interaction();

        Assert.DoesNotContain("Where?", app.Texts());
        Assert.Equal(["Speech", "Music"], app.Chips().Select(c => c.Suggestion));
        await app.Tracking.Received().TrackEvent(Arg.Any<Consent.Abstraction.Enum.DataTrackingContext>(),
            Arg.Is<DataTrackingEvent>(e => e.EventType == "DigitalAssistantUndoFromLastSelection"));
    }

    [Fact]
    public async Task ASolutionFromTheMlBackendIsWrittenToTheHearingAidsAndBackedUp()
    {
        using var app = await OpenChat(Graph(Node("Speech", "Speech", children: MlNode())));
        app.Backend.Answers["POST /api/app/digital-assistant/v2/ml-solution"] = (HttpStatusCode.OK, new MlResponse
        {
            SolutionAction = SolutionAction.First, IsOptimizable = true,
            Solution = new ResponsePayload { OwnVoiceStrength = "3", BackendState = new BackendState { solution_key = "DA_OwnVoice" } }
        });

        await app.Chips().Single().Interaction();

        foreach (var side in new[] { Side.Left, Side.Right })
            await app.Aids.Assistant.Received().SetActorSettingsAsync(Arg.Is<ActorSettings>(s => s.OwnVoiceStrength == "3"), side, Arg.Any<CancellationToken>());
        Assert.True(await app.Config.GetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges));
        Assert.True(app.Backend.Received($"POST /api/backend-state/{DaApp.DaId}"));
        var programming = app.Get<Chat.IChatContentHandler>().ChatElementsInHistory
            .SelectMany(e => e is GroupedTextSuggestionChatElement g ? new Chat.ChatElement[] { g.ProgrammingChat } : [e]).OfType<ProgrammingChatElement>().Single();
        Assert.False(programming.ProgrammingInProgress);
        Assert.Equal("Is it better now?", programming.Message);
        Assert.Contains("KeepSettings", app.Chips().Select(c => c.Suggestion));
        // The fitting before the first change is backed up in the cloud under the assistant id.
        await DaApp.Eventually(() => app.Backend.Received($"POST /api/hcp-settings/{DaApp.DaId}"));
        var original = app.Backend.Requests.First(r => r.Request == $"POST /api/hcp-settings/{DaApp.DaId}");
        Assert.Contains("\"OwnVoiceStrength\":\"1\"", original.Body);
    }
}
