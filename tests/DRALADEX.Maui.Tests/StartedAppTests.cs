/*
 * Drives the app started in this process, which is paired and at home, through jobs that go past
 * the screen, and checks the results on the phone's side. Each test reaches the app's services
 * through Get, runs UI work through OnMainThread or the phone's looper, and reads the screen
 * through Phone.Show and Front. Anything that arrives late, such as tokens, notifications, pages
 * or crash reports, is awaited through WaitFor. Tests that change shared state, such as the
 * pairing type or the page in front, put it back afterwards or return to Home, because every test
 * runs against the same started app.
 */
using Android.App;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Maui;
using DRALADEX.Navigation.Contracts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using static StartedApp;

/// <summary>
/// The jobs of the app head (045) that reach past the screen, through the app the phone starts in this process, paired
/// and at home: links and other apps' intents, the aids' TV streamers, Firebase, the activity lifecycle and crash
/// reports.
/// </summary>
public class StartedAppTests
{
    private static global::Phone.PhoneApp Phone => StartedApp.App;

    /// <summary>
    /// Polls the condition up to 300 times, 200 ms apart, which is about 60 seconds. It then checks
    /// the condition once more, so a condition that turns true at the very end still passes, and a
    /// timeout fails as a false assertion.
    /// </summary>
    private static async Task WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 300 && !condition(); i++)
            await Task.Delay(200);
        Assert.True(condition());
    }

    [Fact]
    public async Task TappingATvStreamerRemovesItFromTheBondingTableOfBothAids()
    {
        // The value is thrown away; only reading the property matters before the aids are reached.
        _ = Phone;
        // Each aid's bonding table holds one TV streamer (handle 5, type 3) until the app clears that handle.
        var cleared = new List<byte[]>();
        // Each connected aid gets its own table and characteristics, but all aids write to the one
        // shared cleared list.
        foreach (var aid in ((BluetoothLE)CrossBluetoothLE.Current).Adapter.Devices.Where(d => d.State == DeviceState.Connected))
        {
            var bonding = aid.Services.Single(s => s.Id == Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"));
            // After the handle and type bytes, the six bytes are the address that the page is
            // expected to show as A1-B2-C3-D4-E5-F6.
            var table = new List<byte[]> { new byte[] { 5, 3, 0xA1, 0xB2, 0xC3, 0xD4, 0xE5, 0xF6 } };
            var info = bonding.AddCharacteristic(Guid.Parse("34dfc7cb-5252-430b-ba6d-df2fe87914e7"), CharacteristicPropertyType.Notify);
            // The write handler has two cases. A command whose first byte is 2 clears the entry
            // whose handle equals its second byte. Any other command notifies each entry, followed
            // by a single byte 0.
            bonding.AddCharacteristic(Guid.Parse("6efab52e-3002-4764-9430-016cef4dfc87"), CharacteristicPropertyType.Write).OnWrite = command =>
            {
                if (command[0] == 2)
                {
                    // The lock is needed because the write handlers of both aids add to the same
                    // list.
                    lock (cleared) cleared.Add(command);
                    table.RemoveAll(entry => entry[0] == command[1]);
                }
                else
                {
                    table.ForEach(info.Notify);
                    info.Notify([0]);
                }
                return null;
            };
        }

        OnMainThread(() => Get<INavigationService>().NavigateAsync(DraladexViewPaths.TvSoundUnpairingPage));
        // This waits until the entry read from the table is listed before tapping it.
        await WaitFor(() => Phone.Show().Contains("  TV Streamer (Address: A1-B2-C3-D4-E5-F6)"));
        Phone.Run("tap TV Streamer (Address: A1-B2-C3-D4-E5-F6)");

        await WaitFor(() => Phone.Show().Contains("Unpair_TvSound_NoDevices"));
        // The count is two because both aids must each receive exactly one clear of handle 5,
        // which is the command {2, 5}.
        Assert.Equal(2, cleared.Count(command => command.SequenceEqual(new byte[] { 2, 5 })));
    }

    [Fact]
    public async Task TheAppKeepsTheFirebaseTokenItRegisteredWith()
    {
        _ = Phone;
        var tokens = Get<INotificationTokens>();
        // The token is set some time after the app starts, so the test waits for it before
        // comparing.
        await WaitFor(() => tokens.DeviceToken != null);

        // The Firebase task is awaited synchronously here, and its token must equal the one that
        // the app stored.
        Assert.Equal(Firebase.Messaging.FirebaseMessaging.Instance.GetToken().Result.ToString(), tokens.DeviceToken);
        Assert.True(Get<IPlatformService>().AreTokensGenerated());
    }

    [Fact]
    public async Task LinksAndIntentsFromOutsideOpenTheirPages()
    {
        Home();
        // The wearing-time partner's link back opens the wearing-time consent; a belroto link only brings the app forward.
        Phone.Run("intent android.intent.action.VIEW fenrorenremote://wearingtime");
        // The consent page has to be in front before the second link, so the second assertion
        // shows that the belroto link left it there.
        await WaitFor(() => Front.Contains("(FenroRenConsentPageView)"));
        Phone.Run("intent android.intent.action.VIEW belroto://open");
        Assert.Contains("(FenroRenConsentPageView)", Front);

        // The assistant's local notification shows in the shade once due; a tap on it hands its request to the activity,
        // which opens the assistant, and it leaves the shade.
        await Get<ILocalNotificationService>().ShowNotification(new LocalNotificationRequest { NotificationId = 7, Title = "Your assistant", ReturningData = "DigitalAssistant_RarelyUsed_Notification" });
        await WaitFor(() => Phone.ShowNotifications().Contains("Your assistant"));
        // The notification id to open is the last space-separated word before the first ']' on the
        // shade line that holds the title.
        Phone.Run("open " + Phone.ShowNotifications().Split('\n').First(line => line.Contains("Your assistant")).Split(']')[0].Split(' ').Last());
        await WaitFor(() => Front.Contains("(DigitalAssistantWelcomePage)"));
        Assert.DoesNotContain("Your assistant", Phone.ShowNotifications());

        // Direct remote fitting opens when the activity is created by its intent (the app was closed before).
        Phone.Looper.Invoke(Activity.RunningActivities.OfType<MainActivity>().Single().Finish);
        Phone.Run("intent DirectRemoteFitting");
        await WaitFor(() => Front.Contains("(DirectRemoteFittingPage)"));
    }

    [Fact]
    public async Task AnIncomingCallAfterAChatMessageRingsOnTheCallChannel()
    {
        // Pushes reach a Telecare pairing with the Telecare consent given.
        var configuration = Get<IFoundationConfigurationManager>();
        // The current pairing type is saved here so the finally block can restore it.
        var pairing = configuration.PairingType;
        await Get<IConsentService>().UpdateConsent("Telecare", ConsentStatus.Consented);
        configuration.PairingType = PairingType.Telecare;
        try
        {
            // The audiologist joins the same session, call-9, that the Voip push names.
            Phone.Audiologist("join call-9");
            Phone.Push("Chat", "{\"Message\":\"Before the call\"}");
            Phone.Push("Voip", "{\"sessionID\":\"call-9\",\"callType\":\"VIDEO\",\"callerName\":\"Audiologist\"}");
            await WaitFor(() => Phone.Notifications.Values.Any(n => n.Title == "PushVideoTitle"));

            var manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.NotificationService);
            var chat = manager.GetNotificationChannel(Phone.Notifications.Values.Single(n => n.Text == "Before the call").ChannelId);
            var call = manager.GetNotificationChannel(Phone.Notifications.Values.Single(n => n.Title == "PushVideoTitle").ChannelId);
            // The chat channel is high importance and does not bypass Do Not Disturb. The call
            // channel is max importance and does bypass it.
            Assert.Equal((NotificationImportance.High, false), (chat.Importance, chat.BypassDnd));
            Assert.Equal((NotificationImportance.Max, true), (call.Importance, call.BypassDnd));
        }
        finally
        {
            // The audiologist leaves the call even when an assertion fails, so later tests start
            // without a call running.
            Phone.Audiologist("say CallState Left");
            Phone.Audiologist("leave");
            configuration.PairingType = pairing;
        }
    }

    [Fact]
    public void TheAppGoingToTheBackgroundAndBackTellsTheLifecycleObserver()
    {
        var lifecycle = Get<ILifeCycleManager>();
        var activity = Activity.RunningActivities.OfType<MainActivity>().Last();

        // Pause followed by stop is the path into the background, and start followed by resume is
        // the path back. Both run on the looper, as the activity requires.
        Phone.Looper.Invoke(() => { activity.PerformPause(); activity.PerformStop(); });
        Assert.Equal(AppState.Background, lifecycle.AppState);
        Phone.Looper.Invoke(() => { activity.PerformStart(); activity.PerformResume(); });
        Assert.Equal(AppState.Foreground, lifecycle.AppState);
    }

    [Fact]
    public async Task ACrashReportCarriesTheHearingSystemContext()
    {
        // The report reaches the backend over the phone's network.
        Phone.Network(true);
        Sentry.SentrySdk.CaptureException(new InvalidOperationException("A crash"));
        // Flushing for up to 30 seconds sends the captured event before the test starts polling
        // the backend.
        await Sentry.SentrySdk.FlushAsync(TimeSpan.FromSeconds(30));

        // The start program's backend stand-in receives them (the phone's Sentry DSN names it).
        string? report = null;
        // The assignment inside the lambda keeps the envelope that mentions "A crash" for the
        // assertions that follow.
        await WaitFor(() => (report = JArray.Parse(Phone.Backend.Run("show crash-reports")).Select(r => (string)r["Envelope"]!).FirstOrDefault(e => e.Contains("A crash"))) != null);
        Assert.Contains("\"Hearing System\":{\"ha_platform_l\"", report);
        Assert.Contains("\"Pairing Type\":\"BleBi\"", report);
    }

    [Fact]
    public async Task CrashTheAppThrowsOnTheMainThreadWhereTheCrashReporterHasItBeforeTheAppEnds()
    {
        Phone.Network(true);
        OnMainThread(() => Get<Component.RemoteControl.Contracts.IRemoteControlClientHelper>().OpenDebugPage());
        // The list is cleared so that only the crash from the tap is counted.
        Phone.Crashes.Clear();

        Phone.Run("tap Crash The App");

        // Exactly one crash is recorded, and its root cause is an InvalidOperationException.
        Assert.IsType<InvalidOperationException>(Assert.Single(Phone.Crashes).GetBaseException());
        await WaitFor(() => JArray.Parse(Phone.Backend.Run("show crash-reports")).Any(r => ((string)r["Envelope"]!).Contains("\"type\":\"AppDomain.UnhandledException\"")));
        // Home is restored because the debug page was left in front.
        Home();
    }
}
