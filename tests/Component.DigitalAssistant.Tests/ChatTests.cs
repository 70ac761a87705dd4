using System.Net;
using Newtonsoft.Json.Linq;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.ViewModel;
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.DigitalAssistant.Tests;

/// <summary>
/// xUnit gives every test in this collection the same DaApp and runs them one at a time, so a chat
/// or stored setting left by one test is still there for the next.
/// </summary>
[Collection(nameof(DaApp))]
public class ChatTests(DaApp app)
{
    /// <summary>
    /// A display of null leaves DisplayText null; otherwise it becomes a one-element array. For
    /// example, Node("Music", "Music") is a leaf whose chip reads "Music" and which shows no text
    /// of its own.
    /// </summary>
    internal static DigitalAssistantNode Node(string name, string selection = null, string display = null, params DigitalAssistantNode[] children) =>
        new() { Name = name, SelectionText = selection, DisplayText = display == null ? null : [display], Children = children.ToList() };

    /// <summary>
    /// Tests hang this node under a choice. Once that choice is made, the chat must read the aids
    /// before it asks the ML backend for a solution.
    /// </summary>
    internal static DigitalAssistantNode MlNode() => new()
    {
        Name = "CallMLBackend", IsMlBackendNode = true, ProcessingTitle = "Adjusting", ProcessingText = "Writing to your hearing aids",
        DisplayTextSolution = ["Is it better now?"]
    };

    /// <summary>Hi, then (after an auto-processed step) the question with its choices.</summary>
    internal static DigitalAssistantNode Graph(params DigitalAssistantNode[] choices) => Graph("What bothers you?", choices);

    /// <summary>
    /// OpenChat waits for graph.Children[0].Children[0].DisplayText[0], so any graph passed to it
    /// must keep this nesting: Introduction, then Intro2 with no text, then the question node.
    /// </summary>
    internal static DigitalAssistantNode Graph(string question, params DigitalAssistantNode[] choices) =>
        Node("Introduction", display: "Hi", children: Node("Intro2", children: Node("Question", display: question, children: choices)));

    /// <summary>
    /// Opens a new chat on the chat page, the backend (the stand-in: the operator's dialog root, whose question is then
    /// the chat's own) serving the graph, the aids known to the assistant.
    /// </summary>
    internal static async Task OpenChat(DaApp app, DigitalAssistantNode graph, bool standIn = false)
    {
        await app.Get<IDigitalAssistantComponentStateHandler>().UpdateDigitalAssistantInfo();
        app.UseStandIn(standIn);
        var root = new DialogRootGraphData { DialogRoot = graph, StandardNodeTexts = new StandardNodeTexts() };
        app.Operate("dialog-root", root);
        app.Backend.Answer("HEAD /api/graphdata", null);
        app.Backend.Answer("GET /api/dialogroot", root);
        // A chat that an earlier test left is restarted, so that it follows this graph.
        var earlier = app.Texts().Count > 0;
        // The dialog root requests made so far are counted before navigating, so that the wait
        // below needs a fresh request for this chat rather than one from an earlier test.
        var graphs = app.Backend.Received("GET /api/dialogroot").Length;
        await app.Ui(() => app.Get<INavigationService>().NavigateAsync(DigitalAssistantNavigationPaths.DA_CHAT_PAGE));
        await app.Shown<MAUI.Views.DigitalAssistantPage>();
        // Entry 0 of the settings menu restarts the chat.
        if (earlier)
            await Menu(app, 0);
        // With standIn the first condition is true at once, so only the question text is awaited.
        await DaApp.Eventually(() => standIn || app.Backend.Received("GET /api/dialogroot").Length > graphs);
        await DaApp.Eventually(() => app.Texts().LastOrDefault() == graph.Children[0].Children[0].DisplayText[0]);
    }

    /// <summary>Opens the chat's settings menu, chooses the entry and confirms it.</summary>
    internal static async Task Menu(DaApp app, int entry)
    {
        // The action alert's view model is expected to be in front once the command has finished.
        await app.Ui(() => ((DigitalAssistantViewModel)app.Front.BindingContext).OpenSettingsCommand.ExecuteAsync(null));
        var menu = (DaActionAlertViewModel)app.Front.BindingContext;
        Assert.True(menu.Actions[entry].IsEnabled);
        // Setting InputAsString to the action itself, on the main looper, is how the entry is
        // chosen. The assert above fails the test rather than choosing a disabled entry.
        app.Phone.Looper.Invoke(() => menu.InputAsString = menu.Actions[entry]);
        await DaApp.Eventually(() => app.Phone.Screen.Dialog != null);
        // The first button of the confirmation dialog is the one tapped.
        app.Phone.Run($"tap {app.Phone.Screen.Dialog.ButtonTexts.First()}");
    }

    /// <summary>
    /// The last chip with that text is taken, so a chip with the same text left from an earlier
    /// question or chat is not used. Last throws if no chip matches.
    /// </summary>
    internal static async Task Choose(DaApp app, string suggestion)
        => await app.Ui(() => app.Chips().Last(c => c.Suggestion == suggestion).Interaction());

    [Fact]
    public async Task TheChatFollowsTheBackendsGraphAndUndoingTheLastChoiceBringsTheQuestionBack()
    {
        await OpenChat(app, Graph(Node("Speech", "Speech in a crowd", children: Node("Where", display: "Where?", children: [Node("Street", "Street")])), Node("Music", "Music")));
        Assert.Equal(["Speech in a crowd", "Music"], app.Chips().TakeLast(2).Select(c => c.Suggestion));
        // The dialog root request carries leftHiType in URL-encoded form, as written here.
        Assert.Contains("leftHiType=SIV1%3a7%2f24%2f0", app.Backend.Requests.Last(r => r.Request.StartsWith("GET /api/dialogroot")).Request);

        // The chat page shows the question and its choices; the user taps one.
        Assert.Contains("  What bothers you?", app.Phone.Show());
        app.Phone.Run("tap Speech in a crowd");
        await DaApp.Eventually(() => app.Texts().Last() == "Where?");
        // The user's own choice appears as a local text element. Invoking it undoes that choice,
        // which is why the question and both chips come back below.
        var choice = app.Get<Chat.IChatContentHandler>().ChatElementsInHistory.OfType<TextChatElement>().Last(e => e.Source == ChatElementSource.Local);
        await app.Ui(choice.Interaction);

        Assert.Equal("What bothers you?", app.Texts().Last());
        Assert.Equal(["Speech in a crowd", "Music"], app.Chips().TakeLast(2).Select(c => c.Suggestion));
    }

    [Fact]
    public async Task WithoutAReadoutOfTheAidsTheChatAsksNoSolutionAndOffersARetry()
    {
        await OpenChat(app, Graph(Node("Speech", "Speech", children: MlNode())));
        // Counts are taken before the choice, so only writes and requests made by this test are
        // compared.
        var written = app.Written().Count;
        var requests = app.Backend.Requests.Count;

        using (app.Unreadable())
        {
            await Choose(app, "Speech");
            await DaApp.Eventually(() => app.Chips().LastOrDefault()?.Suggestion == "Retry");
        }
        // Either message key is accepted as the chat's last text.
        Assert.Contains(app.Texts().Last(), new[] { "HiNotConnected", "LowBattery" });
        Assert.DoesNotContain(app.Backend.Requests.Skip(requests), r => r.Request.Contains("ml-solution"));
        Assert.Equal(written, app.Written().Count);
    }

    [Fact]
    public async Task TheSettingsMenuRestartsTheChatAndOffersNoRevertWhileTheAidsCannotBeRead()
    {
        await OpenChat(app, Graph(Node("Speech", "Speech", children: Node("Where", display: "Where?")), Node("Music", "Music")));
        await Choose(app, "Speech");
        // The changes flag and a stored original fitting for this assistant are set, so that only
        // the unreadable aids can keep the revert entry (index 2) off.
        await app.Config.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, true);
        await app.Config.SetConfiguration(ConfigurationKeys.originalFittingSettings, new Dictionary<string, OriginalFittingSetting>
        {
            [app.DaId.ToString()] = OriginalFittingSetting.CreateFromActorSettings(new ActorSettings { OwnVoiceStrength = "2" }, "fitting")
        });

        await Menu(app, 0);

        await DaApp.Eventually(() => app.Texts().LastOrDefault() == "What bothers you?");
        Assert.Contains(app.Backend.Requests, r => r.Request.Contains("dialogRootNodeName=DialogStart"));
        // While the aids' assistant cannot be read, the revert stays off.
        using (app.Unreadable())
            await app.Ui(() => ((DigitalAssistantViewModel)app.Front.BindingContext).OpenSettingsCommand.ExecuteAsync(null));
        var menu = (DaActionAlertViewModel)app.Front.BindingContext;
        Assert.False(menu.Actions[2].IsEnabled);
        // Closes the menu, so the next test does not find it open.
        app.Phone.Run("back");
    }

    [Fact]
    public async Task TheMlBackendsSolutionIsWrittenToBothAidsAndItsStateKeptInTheCloud()
    {
        // The operator's solutions for speech, and a speech choice that says so (the stand-in's backend).
        app.Operate("ml-solutions", new[] { new { When = new { Problem = "Speech" }, Solutions = new[] { new { OwnVoiceStrength = "4" } } } });
        var speech = Node("Speech", "Speech", children: MlNode());
        // This state matches the When.Problem of the operator's solution set above.
        speech.State["Problem"] = "Speech";
        // A unique question makes OpenChat's wait pass only when this chat's question shows, not
        // the question of an earlier chat.
        await OpenChat(app, Graph($"What bothers you? {Guid.NewGuid():N}", speech), standIn: true);

        await Choose(app, "Speech");

        // The backend's state is kept once the solution is on the aids.
        await DaApp.Eventually(() => (string?)(app.Stored("backend-state") as JObject)?[app.DaId.ToString()]?["solution_key"] == "solution-0");
        // Each aid holds the single value 4 under the key (62, 2, 0), which is the operator's
        // OwnVoiceStrength "4".
        Assert.All(app.Aids, aid => Assert.Equal([4u], aid.Fapi.Values[(62u, 2u, 0)]));
        Assert.True(await app.Config.GetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges));
    }

    [Fact]
    public async Task TheFittingBackedUpInTheCloudAtTheFirstReadoutIsWrittenBackByTheRevert()
    {
        var manager = app.Get<IDigitalAssistantManager>();
        // After the reset the aids carry OwnVoiceStrength "1", the value later backed up and then
        // restored.
        Assert.True(await manager.ResetUserConfigurableFeaturesToDefaultAsync());
        await app.Config.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, false);
        // Neither the phone nor the stand-in's backend holds a backup of this assistant yet.
        await app.Config.SetConfiguration(ConfigurationKeys.originalFittingSettings, new Dictionary<string, OriginalFittingSetting>());
        app.Operate("hcp-settings", new JObject());
        await OpenChat(app, Graph($"What bothers you? {Guid.NewGuid():N}", Node("Speech", "Speech")), standIn: true);

        // Reading the aids for the menu backs their fitting up in the cloud and on the phone.
        await app.Ui(() => ((DigitalAssistantViewModel)app.Front.BindingContext).OpenSettingsCommand.ExecuteAsync(null));
        app.Phone.Run("back");
        await DaApp.Eventually(() => (string?)(app.Stored("hcp-settings") as JObject)?[app.DaId.ToString()]?["OwnVoiceStrength"] == "1");
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.originalFittingSettings).Result?.GetValueOrDefault(app.DaId.ToString())?.OwnVoiceStrength == "1");

        // A solution changed the aids since.
        Assert.True(await manager.SetDigitalAssistantActorSettingsAsync(new ActorSettings { OwnVoiceStrength = "5" }));
        await app.Config.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, true);
        // Entry 2 is the revert. It should write back the backed-up 1 over the 5 set just above
        // and clear the changes flag.
        await Menu(app, 2);

        await DaApp.Eventually(() => app.Aids.All(aid => aid.Fapi.Values[(62u, 2u, 0)].SequenceEqual([1u])));
        Assert.False(await app.Config.GetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges));
        // The revert reaches the backend.
        await DaApp.Eventually(() => app.Stored("assistant-reverts").Any(r => (string?)r["Id"] == app.DaId.ToString()));
    }

    [Fact]
    public async Task AfterAReinstallTheFittingBackedUpInTheCloudIsKeptAtTheFirstReadout()
    {
        // The phone holds no backup and no record of the assistant's changes; the cloud holds the fitting from before
        // the change that the aids carry.
        await app.Config.SetConfiguration(ConfigurationKeys.originalFittingSettings, new Dictionary<string, OriginalFittingSetting>());
        await app.Config.SetConfiguration(ConfigurationKeys.HaveThereBeenAnyDaChanges, false);
        // The cloud's backup holds 1 while the aids are then set to 5. The readout must keep the 1
        // rather than back up the aids' 5.
        app.Operate("hcp-settings", new JObject { [app.DaId.ToString()] = JObject.FromObject(OriginalFittingSetting.CreateFromActorSettings(new ActorSettings { OwnVoiceStrength = "1" }, app.DaId.ToString())) });
        Assert.True(await app.Get<IDigitalAssistantManager>().SetDigitalAssistantActorSettingsAsync(new ActorSettings { OwnVoiceStrength = "5" }));
        await OpenChat(app, Graph($"What bothers you? {Guid.NewGuid():N}", Node("Speech", "Speech")), standIn: true);

        // Reading the aids for the menu keeps the cloud's backup, and the phone takes it.
        await app.Ui(() => ((DigitalAssistantViewModel)app.Front.BindingContext).OpenSettingsCommand.ExecuteAsync(null));
        app.Phone.Run("back");
        await DaApp.Eventually(() => app.Config.GetConfiguration(ConfigurationKeys.originalFittingSettings).Result?.GetValueOrDefault(app.DaId.ToString())?.OwnVoiceStrength == "1");
        Assert.Equal("1", (string?)(app.Stored("hcp-settings") as JObject)?[app.DaId.ToString()]?["OwnVoiceStrength"]);
    }

    [Fact]
    public async Task AVideoInTheChatPlaysOnTheVideoPageWhoseBackButtonReturnsToTheChat()
    {
        const string video = "https://videos.example/hearing-aid-care.mp4";
        await OpenChat(app, Graph(new DigitalAssistantNode
        {
            Name = "Care", SelectionText = "Care", ContentType = "video", ContentTitle = "Care", DisplayText = ["Watch this"],
            ContentPath = video, PreviewPath = "https://videos.example/hearing-aid-care.jpg"
        }));
        await Choose(app, "Care");
        // Read on the main thread at every call, so each poll sees video elements added since the
        // last one.
        VideoChatElement Video() => app.OnMain(() => app.Get<IChatContentHandler>().ChatElementsInHistory.OfType<VideoChatElement>().LastOrDefault());
        await DaApp.Eventually(() => Video() != null);

        await app.Ui(Video().Interaction);
        var player = (VideoViewModel)(await app.Shown<MAUI.Views.VideoPage.VideoPage>()).BindingContext;
        Assert.Equal(video, player.VideoUri);

        // The back command runs on the main looper, as a tap would.
        app.Phone.Looper.Invoke(() => player.BackButtonClickedCommand.Execute(null));
        await app.Shown<MAUI.Views.DigitalAssistantPage>();
    }
}
