using System.Net;
using Component.Contracts;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;
using Component.Telecare.Chat.Services;
using Component.Telecare.Chat.ViewModels;
using Component.Telecare.Core.Abstractions;
using DRALADEX.Core.Chat.Enums;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Tests;

public class ChatTests
{
    private static TelecareApp ChatApp()
    {
        var app = new TelecareApp();
        app.Backend.Answer("GET /api/app/hcp", new { HcpName = "Dr Ana", ImageLink = "https://img.example/ana.png" });
        app.Backend.Answer("GET /api/app/chat/messages", new object[]
        {
            new { Id = "2", Message = "Hi", MessageType = "Text", MessageOrigin = "APP", CreateDate = DateTime.UtcNow.AddMinutes(-4), ReadOnDate = DateTime.UtcNow },
            new { Id = "1", Message = "Hello", MessageType = "Text", MessageOrigin = "PORTAL", CreateDate = DateTime.UtcNow.AddMinutes(-5) }
        });
        app.Backend.Answer("PUT /api/app/chat/messages/read", Array.Empty<string>());
        app.Backend.Answer("POST /api/app/chat/messages", new { });
        return app;
    }

    private static string[] Texts(AudiologistViewModel chat) => chat.History.Select(e => ((TextChatElement)e).Message).ToArray();

    [Fact]
    public async Task ChatLoadsTheHistoryMarksPortalMessagesReadAndSends()
    {
        using var app = ChatApp();
        await Chat.Maui.Startup.LoadResources();
        // Opened at the path that a tapped chat notification names.
        await app.Get<INavigationService>().NavigateAsync("/telecare.chat/audiologistview");
        var chat = await TelecareApp.Top<AudiologistViewModel>();

        Assert.Equal("Dr Ana", chat.HcpProfileName);
        Assert.True(chat.IsHcpImageAvailable);
        Assert.Equal(["Hello", "Hi"], Texts(chat));
        Assert.Equal(["[\"1\"]"], app.Backend.Received("PUT /api/app/chat/messages/read"));
        Assert.Equal(1, app.Host.ClearedBadges);

        chat.InputMessage = "Thanks";
        await chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text);

        Assert.Contains("\"Message\":\"Thanks\"", Assert.Single(app.Backend.Received("POST /api/app/chat/messages")));
        Assert.Equal(["Hello", "Hi", "Thanks"], Texts(chat));
        Assert.Empty(chat.InputMessage);
        Assert.Contains((await app.Get<IChatLocalDataManager>().Get()), m => m.Message == "Thanks" && m.MessageOrigin == "APP");
    }

    [Fact]
    public async Task PullingToRefreshStoresTheOlderPageBeforeTheStoredMessages()
    {
        using var app = ChatApp();
        app.Backend.Answer("GET /api/app/chat/messages?pageNumber=1&pageSize=20", new object[]
        {
            new { Id = "0", Message = "Welcome", MessageType = "Text", MessageOrigin = "PORTAL", CreateDate = DateTime.UtcNow.AddDays(-1), ReadOnDate = DateTime.UtcNow }
        });
        var chat = app.Get<AudiologistViewModel>();
        await chat.OnNavigatedTo(null);

        await chat.RefreshCommand.ExecuteAsync(null);

        Assert.Single(app.Backend.Received("GET /api/app/chat/messages?pageNumber=1&pageSize=20"));
        Assert.Equal(["Welcome", "Hello", "Hi"], (await app.Get<IChatLocalDataManager>().Get()).Select(m => m.Message));
        Assert.False(chat.IsRefreshing);
    }

    [Fact]
    public async Task AChatPushWhileTheChatIsOpenReloadsItOnce()
    {
        using var app = ChatApp();
        var chat = app.Get<AudiologistViewModel>();
        var configuration = app.Get<Contracts.IConfigurationService>();
        await chat.OnNavigatedTo(null);
        app.Backend.Answer("GET /api/app/chat/messages", new object[]
        {
            new { Id = "3", Message = "Any news?", MessageType = "Text", MessageOrigin = "PORTAL", CreateDate = DateTime.UtcNow }
        });

        await configuration.SetConfiguration(Chat.ConfigurationKeys.ShouldUpdateTelecareChatMessages, true);
        await TelecareApp.Until(() => !configuration.GetConfiguration(Chat.ConfigurationKeys.ShouldUpdateTelecareChatMessages).Result);

        Assert.Equal(["Any news?"], Texts(chat));
        Assert.Equal(["[\"1\"]", "[\"3\"]"], app.Backend.Received("PUT /api/app/chat/messages/read"));
        await chat.OnNavigatedFrom(null);
        await configuration.SetConfiguration(Chat.ConfigurationKeys.ShouldUpdateTelecareChatMessages, true);
        Assert.Equal(2, app.Backend.Received("GET /api/app/chat/messages").Length);
    }

    [Fact]
    public async Task OfflineAMessageIsKeptAndTheNoConnectionDialogShows()
    {
        using var app = ChatApp();
        var dialogs = app.AnswerDialogs(true);
        var chat = app.Get<AudiologistViewModel>();
        app.Network.NetworkAccess = NetworkAccess.None;
        chat.InputMessage = "Thanks";

        await chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text);

        Assert.Equal("Thanks", chat.InputMessage);
        Assert.Empty(app.Backend.Received("POST"));
        Assert.Equal("HttpErrorMessages_ShowNoInternetConnection_Message", Assert.Single(dialogs).Message);
    }

    [Fact]
    public async Task ApplyingTheHcpEqualizerWritesTheProgramThenPostsTheStatusOnceConfirmed()
    {
        using var app = ChatApp();
        var dialogs = app.AnswerDialogs(true);
        app.Backend.Answer("GET /api/app/equalizer-settings/abc", new { ProgramSlot = 2, Band1 = 7, Band2 = -5, Band3 = 0, Band4 = 12, Valid = true });
        app.Backend.Answer("POST /api/app/equalizer-settings/abc/apply", new { });
        var chat = app.Get<AudiologistViewModel>();
        await chat.OnNavigatedTo(null);

        await chat.FourBandEqualizeApplyCommand.ExecuteAsync("abc");

        Assert.Equal([(ProgramId)2], app.Host.WrittenPrograms);
        Assert.True(app.Host.Enabled);
        Assert.Empty(app.Backend.Received("POST /api/app/equalizer-settings"));

        app.Host.Elapse();
        await TelecareApp.Until(() => app.Backend.Received("POST /api/app/equalizer-settings/abc/apply").Length == 1);

        Assert.Equal("{\"Message\":\"RemoteFitting_UpdateMessage\"}", app.Backend.Received("POST /api/app/equalizer-settings/abc/apply")[0]);
        Assert.Equal(["Audiologist_ProgramUpdate_TitleP3", "Audiologist_ConfirmationTone_Tilte", "Audiologist_UpdateSuccessful_Title"],
            dialogs.Select(d => d.Title));
        await TelecareApp.Until(() => Texts(chat).Last() == "RemoteFitting_UpdateMessage");
    }

    [Fact]
    public async Task InvalidOrUnavailableEqualizerSettingsAreNotWritten()
    {
        using var app = ChatApp();
        var dialogs = app.AnswerDialogs(true);
        app.Backend.Answer("GET /api/app/equalizer-settings/bad", new { ProgramSlot = 1, Valid = false });
        app.Backend.Answer("GET /api/app/equalizer-settings/gone", new { }, HttpStatusCode.InternalServerError);
        var chat = app.Get<AudiologistViewModel>();
        await chat.OnNavigatedTo(null);

        await chat.FourBandEqualizeApplyCommand.ExecuteAsync("bad");
        await chat.FourBandEqualizeApplyCommand.ExecuteAsync("gone");

        Assert.Empty(app.Host.WrittenPrograms);
        Assert.False(app.Host.Enabled);
        Assert.Equal(["RemoteTuning_InvalidSettingsTitle", "HttpErrorMessages_InternalServerError_Title"], dialogs.Select(d => d.Title));
    }

    [Fact]
    public void WritingRetiresTheSuggestionsOfTheActiveSession()
    {
        using var app = new TelecareApp();
        var history = app.Get<IChatHistory>();
        var suggestion = new SuggestionChatElement(ChatElementSource.Receive, SessionType.TeleCare, DateTime.Now, ChatElementType.Text, "Try again?");
        var answer = new TextChatElement(ChatElementSource.Local, SessionType.TeleCare, DateTime.Now, ChatElementType.Text, "Yes");

        history.Append(suggestion);
        history.Append(answer);

        Assert.Equal(ReadStatus.Read, suggestion.ReadStatus);
        Assert.False(suggestion.IsActive);
        Assert.Equal([answer], history.ChatElementsInHistory);
        Assert.Equal(2, history.ActiveChatSession.ChatElementsInSession.Count);
    }
}
