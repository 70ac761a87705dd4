using Component.Contracts;
using Component.Contracts.Models;
using Component.Telecare.Chat.Enums;
using Component.Telecare.Chat.Models.ChatElement;
using Component.Telecare.Chat.ViewModels;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using Newtonsoft.Json.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Telecare.Tests;

/// <summary>
/// The collection fixture gives every test the same started app and backend.
/// </summary>
[Collection(nameof(TelecareApp))]
public class ChatTests(TelecareApp app)
{
    /// <summary>
    /// Only text elements count, in the order the history holds them.
    /// </summary>
    private static string[] Texts(AudiologistViewModel chat) => chat.History.OfType<TextChatElement>().Select(e => e.Message).ToArray();

    /// <summary>
    /// Parsed again on each access, so polling sees what the backend stored since.
    /// </summary>
    private JToken[] Chat => app.Stored("chat").ToArray();

    /// <summary>The audiologist's message, then the chat, opened at the path that a tapped chat notification names, once it shows it.</summary>
    private async Task<AudiologistViewModel> OpenChat(string message)
    {
        // The backend sends the message first; Until then polls, getting null until the history
        // holds it, for at most 400 tries of 25 ms.
        app.Backend.Run("chat " + message);
        var chat = await app.Open<AudiologistViewModel>("/telecare.chat/audiologistview");
        return await TelecareApp.Until(() => Texts(chat).Contains(message) ? chat : null);
    }

    [Fact]
    public async Task TheAudiologistsMessageShowsIsMarkedReadAndTheReplyReachesTheBackend()
    {
        var hello = $"Hello {Guid.NewGuid():N}";
        var chat = await OpenChat(hello);

        Assert.Equal("Dr Ana Berg", chat.HcpProfileName);
        // ReadOnDate turns into a JSON date once the app marks the message read; Until needs a
        // non-null value, so "" stands for done.
        await TelecareApp.Until(() => Chat.Single(m => (string)m["Message"]! == hello)["ReadOnDate"]!.Type == JTokenType.Date ? "" : null);

        var thanks = $"Thanks {Guid.NewGuid():N}";
        chat.InputMessage = thanks;
        await app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));

        // Single also proves the reply was stored exactly once.
        Assert.Equal("APP", (string)Chat.Single(m => (string)m["Message"]! == thanks)["MessageOrigin"]!);
        // The last two text elements, by the range [^2..], must be the greeting and then the
        // reply.
        Assert.Equal([hello, thanks], Texts(chat)[^2..]);
    }

    [Fact]
    public async Task ApplyingTheHcpEqualizerPostsTheStatusOnceConfirmed()
    {
        var chat = await OpenChat($"Hello {Guid.NewGuid():N}");
        // The third space-separated word of the backend's answer is the settings' id, which the
        // apply command and the stored record share.
        var id = app.Backend.Run("equalizer 1 3 -3 0 6").Split(' ')[2];

        await app.Main(() => chat.FourBandEqualizeApplyCommand.ExecuteAsync(id));

        // The aids were switched to the settings' program slot (the second program) first.
        var aids = app.Get<DRALADEX.Core.RemoteControl.HearingSystemProvider.IHearingSystemProvider>().BleHearingSystem;
        Assert.Equal(ProgramId.Program2, await aids.Program().GetAsync(Side.Left, default));
        // No ApplyStatus is stored before the user confirms.
        Assert.Null(app.Stored("equalizer-settings")[id]!["ApplyStatus"]);
        // Once the HCP's settings have played a while, the app asks whether they sound right.
        await app.Answer("Yes");
        // Until returns once the record holds an ApplyStatus.
        await TelecareApp.Until(() => app.Stored("equalizer-settings")[id]!["ApplyStatus"]);
    }

    [Fact]
    public async Task OpeningTheChatClearsItsNotifications()
    {
        // The message is pushed to a Telecare pairing at home (the chat in front shows it without a notification).
        app.Get<IFoundationConfigurationManager>().PairingType = PairingType.Telecare;
        // Home first, so no chat is in front and the message raises a notification.
        app.Home();
        var hello = $"Hello {Guid.NewGuid():N}";
        app.Backend.Run("chat " + hello);
        await TelecareApp.Until(() => app.Phone.ShowNotifications().Contains(hello) ? "" : null);

        // The chat, opened as its notification opens it, clears the app's notifications once it has read the messages.
        await app.Open<AudiologistViewModel>("/telecare.chat/audiologistview");
        // The condition is inverted here: it waits until the notification is gone.
        await TelecareApp.Until(() => app.Phone.ShowNotifications().Contains(hello) ? null : "");
    }

    [Fact]
    public async Task OfflineAMessageIsKeptAndNotSent()
    {
        var chat = await OpenChat($"Hello {Guid.NewGuid():N}");
        var offline = $"Offline {Guid.NewGuid():N}";
        // The finally block turns the network back on even if the send throws, since later tests
        // need it.
        app.Phone.Network(false);
        try
        {
            chat.InputMessage = offline;
            // Not awaited yet: the send waits on the dialog, which Answer taps before the task can
            // finish.
            var sent = app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));
            await app.Answer("Ok");
            await sent;
        }
        finally
        {
            app.Phone.Network(true);
        }

        // The text stays in the input and never reaches the backend.
        Assert.Equal(offline, chat.InputMessage);
        Assert.DoesNotContain(Chat, m => (string)m["Message"]! == offline);
    }

    [Fact]
    public async Task AMessageTheServerFailsIsKeptShowsTheErrorAndIsNotShownAsSent()
    {
        var chat = await OpenChat($"Hello {Guid.NewGuid():N}");
        var failed = $"Failed {Guid.NewGuid():N}";
        // With the backend down, the send gets a server error; the test waits for its title before
        // tapping Ok.
        app.Backend.Run("down on");
        try
        {
            chat.InputMessage = failed;
            var sent = app.Main(() => chat.SendMessageCommand.ExecuteAsync(ChatElementType.Text));
            await TelecareApp.Until(() => app.Phone.Show().Contains("HttpErrorMessages_InternalServerError_Title") ? "" : null);
            await app.Answer("Ok");
            await sent;
        }
        finally
        {
            app.Backend.Run("down off");
        }

        Assert.Equal(failed, chat.InputMessage);
        // The failed message is not added to the history either.
        Assert.DoesNotContain(failed, Texts(chat));
        Assert.DoesNotContain(Chat, m => (string)m["Message"]! == failed);
    }

    [Fact]
    public async Task TheHcpDetailsShowTheOpeningHoursFromTheCulturesFirstDayAndOpenTheDialerAndTheWebsite()
    {
        // The operator's details of the HCP (lessons stay activated).
        app.Operate("hcp", new
        {
            HcpName = "Dr Ana Berg", IsTelecareLessonActivated = true, PhoneNumber = "+49 9131 1", Email = "ana@hcp.example",
            OpeningHours = new Dictionary<string, object[]>
            {
                ["Tuesday"] = [new { Opening = "09:00:00", Closing = "12:00:00" }],
                ["Sunday"] = [new { Opening = "09:00:00", Closing = "12:00:00" }],
                ["monday"] = [new { Opening = "14:30:00", Closing = "18:00:00" }, new { Opening = "08:00:00", Closing = "12:00:00" }]
            },
            Website = "https://hcp.example/"
        });
        var chat = await OpenChat($"Hello {Guid.NewGuid():N}");

        await app.Main(() => chat.ShowAudiologistInfoCommand.ExecuteAsync(null));
        // Three days given, so a count of 3 shows the details were read with all days, the
        // lowercase key included.
        var info = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext is AudiologistInfoViewModel { AudiologistOpeningHoursList.Count: 3 } model ? model : null);

        Assert.Equal("Dr Ana Berg", info.HcpProfileName);
        var firstDay = app.Get<ICultureInfoService>().GetCurrentCulture().DateTimeFormat.FirstDayOfWeek;
        // The list starts at the culture's first day, upper-cased: under en-US that is Sunday,
        // giving "SUNDAY".
        Assert.Equal(firstDay.ToString().ToUpperInvariant(), info.AudiologistOpeningHoursList[0].DayString);
        // Monday's slots are given afternoon first, so an opening starting with "08" shows them
        // sorted by time.
        Assert.StartsWith("08", info.AudiologistOpeningHoursList.Single(d => d.DayString == "MONDAY").Slots[0].Opening);

        // Counted before, so only the activities these two commands start are compared.
        var opened = Android.Content.Context.StartedActivities.Count;
        await app.Main(() =>
        {
            info.HcpPhoneNumberCommand.Execute(null);
            info.HcpWebsiteCommand.Execute(null);
            return Task.CompletedTask;
        });
        var intents = await TelecareApp.Until(() => Android.Content.Context.StartedActivities.Count >= opened + 2 ? Android.Content.Context.StartedActivities.Skip(opened).ToList() : null);
        // A DIAL intent for the phone number, then a VIEW intent for the website, in command
        // order.
        Assert.Equal(["android.intent.action.DIAL tel:+49 9131 1", "android.intent.action.VIEW https://hcp.example/"], intents.Select(i => $"{i.Action} {i.Data}"));
    }

    [Fact]
    public async Task TheHcpsEmailLinkShowsThePhonesMailAppInFrontOfTheDetailsUntilBack()
    {
        await OpenChat($"Hello {Guid.NewGuid():N}");
        // Tapping the HCP's name on the chat page opens the details.
        app.Phone.Run("tap Dr Ana Berg");
        var info = await TelecareApp.Until(() => app.Phone.Screen.CurrentPage?.BindingContext is AudiologistInfoViewModel { HcpEmailAddress: not null } model ? model : null);

        app.Phone.Run("tap " + info.HcpEmailAddress);
        // While the mail app is in front, the screen starts with its intent line.
        Assert.StartsWith($"== intent: android.intent.action.VIEW mailto:{info.HcpEmailAddress} ==", app.Phone.Show());
        app.Phone.Run("back");
        // Back leaves the mail app and shows the details view again.
        Assert.Contains("(AudiologistInfoView) ==", app.Phone.Show());
    }
}
