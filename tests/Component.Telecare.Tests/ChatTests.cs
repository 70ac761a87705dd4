using Component.Contracts;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;
using Component.Telecare.Chat.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Tests;

[Collection(nameof(TelecareApp))]
public class ChatTests(TelecareApp app)
{
    private static string[] Texts(AudiologistViewModel chat) => chat.History.OfType<TextChatElement>().Select(e => e.Message).ToArray();

    /// <summary>The chat, opened at the path that a tapped chat notification names, once its history is loaded.</summary>
    private async Task<AudiologistViewModel> OpenChat()
    {
        app.Backend.Answer("GET /api/app/hcp", new { HcpName = "Dr Ana" });
        app.Backend.Answer("GET /api/app/chat/messages", new object[]
        {
            new { Id = "2", Message = "Hi", MessageType = "Text", MessageOrigin = "APP", CreateDate = DateTime.UtcNow.AddMinutes(-4), ReadOnDate = DateTime.UtcNow },
            new { Id = "1", Message = "Hello", MessageType = "Text", MessageOrigin = "PORTAL", CreateDate = DateTime.UtcNow.AddMinutes(-5) }
        });
        app.Backend.Answer("PUT /api/app/chat/messages/read", Array.Empty<string>());
        app.Backend.Answer("POST /api/app/chat/messages", new { });
        lock (app.Backend.Requests) app.Backend.Requests.Clear();
        var chat = await app.Open<AudiologistViewModel>("/telecare.chat/audiologistview");
        return await TelecareApp.Until(() => Texts(chat).Length >= 2 ? chat : null);
    }

    [Fact]
    public async Task ChatLoadsTheHistoryMarksPortalMessagesReadAndSends()
    {
        var chat = await OpenChat();

        Assert.Equal("Dr Ana", chat.HcpProfileName);
        Assert.Equal(["Hello", "Hi"], Texts(chat)[..2]);
        Assert.Equal(["[\"1\"]"], app.Backend.Received("PUT /api/app/chat/messages/read"));

        chat.InputMessage = "Thanks";
        await app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));

        Assert.Contains("\"Message\":\"Thanks\"", Assert.Single(app.Backend.Received("POST /api/app/chat/messages")));
        Assert.Equal("Thanks", Texts(chat)[^1]);
    }

    [Fact]
    public async Task ApplyingTheHcpEqualizerPostsTheStatusOnceConfirmed()
    {
        var chat = await OpenChat();
        app.Backend.Answer("GET /api/app/equalizer-settings/abc", new { ProgramSlot = 1, Band1 = 3, Band2 = -3, Band3 = 0, Band4 = 6, Valid = true });
        app.Backend.Answer("POST /api/app/equalizer-settings/abc/apply", new { });

        await app.Main(() => chat.FourBandEqualizeApplyCommand.ExecuteAsync("abc"));

        Assert.Single(app.Backend.Received("GET /api/app/equalizer-settings/abc"));
        // The aids were switched to the settings' program slot (the second program) first.
        var aids = app.Get<DRALADEX.Core.RemoteControl.HearingSystemProvider.IHearingSystemProvider>().BleHearingSystem;
        Assert.Equal(ProgramId.Program2, await aids.Program().GetAsync(Side.Left, default));
        Assert.Empty(app.Backend.Received("POST /api/app/equalizer-settings"));
        // Once the HCP's settings have played a while, the app asks whether they sound right.
        await app.Answer("Yes");
        await TelecareApp.Until(() => app.Backend.Received("POST /api/app/equalizer-settings/abc/apply").SingleOrDefault());
    }

    [Fact]
    public async Task OfflineAMessageIsKeptAndNotSent()
    {
        var chat = await OpenChat();
        app.Phone.Network(false);
        try
        {
            chat.InputMessage = "Offline";
            var sent = app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));
            await app.Answer("Ok");
            await sent;
        }
        finally
        {
            app.Phone.Network(true);
        }

        Assert.Equal("Offline", chat.InputMessage);
        Assert.Empty(app.Backend.Received("POST /api/app/chat/messages"));
    }

    [Fact]
    public async Task TheHcpDetailsShowTheOpeningHoursFromTheCulturesFirstDayAndOpenTheDialerAndTheWebsite()
    {
        var chat = await OpenChat();
        app.Backend.Answer("GET /api/app/hcp", new
        {
            HcpName = "Dr Ana", PhoneNumber = "+49 9131 1", Email = "ana@hcp.example",
            OpeningHours = new Dictionary<string, object[]>
            {
                ["Tuesday"] = [new { Opening = "09:00:00", Closing = "12:00:00" }],
                ["Sunday"] = [new { Opening = "09:00:00", Closing = "12:00:00" }],
                ["monday"] = [new { Opening = "14:30:00", Closing = "18:00:00" }, new { Opening = "08:00:00", Closing = "12:00:00" }]
            },
            Website = "https://hcp.example/"
        });

        await app.Main(() => chat.ShowAudiologistInfoCommand.ExecuteAsync(null));
        var info = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext is AudiologistInfoViewModel { AudiologistOpeningHoursList.Count: 3 } model ? model : null);

        Assert.Equal("Dr Ana", info.HcpProfileName);
        var firstDay = app.Get<ICultureInfoService>().GetCurrentCulture().DateTimeFormat.FirstDayOfWeek;
        Assert.Equal(firstDay.ToString().ToUpperInvariant(), info.AudiologistOpeningHoursList[0].DayString);
        Assert.StartsWith("08", info.AudiologistOpeningHoursList.Single(d => d.DayString == "MONDAY").Slots[0].Opening);

        var opened = Android.Content.Context.StartedActivities.Count;
        await app.Main(() =>
        {
            info.HcpPhoneNumberCommand.Execute(null);
            info.HcpWebsiteCommand.Execute(null);
            return Task.CompletedTask;
        });
        var intents = await TelecareApp.Until(() => Android.Content.Context.StartedActivities.Count >= opened + 2 ? Android.Content.Context.StartedActivities.Skip(opened).ToList() : null);
        Assert.Equal(["android.intent.action.DIAL tel:+49 9131 1", "android.intent.action.VIEW https://hcp.example/"], intents.Select(i => $"{i.Action} {i.Data}"));
    }
}
