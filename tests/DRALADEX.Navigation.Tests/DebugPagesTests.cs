/*
 * Drives the debug tools of the running app: the menu, the log viewer with its filter, share and
 * clear, the fake hearing-aid page and the push notification tester. Each test opens its page
 * through the app's own services on the main thread, then works it with text commands. Each test
 * ends with Home, so the next test finds the home page in front. Where a step finishes on another
 * thread, the test polls with a bounded wait.
 */
using Component.Contracts;
using Component.HearingAidConnection.Models;
using Component.RemoteControl.Contracts;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using VideoCall.Droid.Services;
using static StartedApp;

namespace DRALADEX.Navigation.Tests;

public class DebugPagesTests
{
    /// <summary>The debug menu, as the volume title's sixth tap opens it through the app's remote-control helper.</summary>
    private static void OpenDebugMenu()
    {
        // Home comes first, so the debug page opens over the home page.
        Home();
        OnMainThread(() => Get<IRemoteControlClientHelper>().OpenDebugPage());
    }

    [Fact]
    public void Debug_menu_lists_the_app_tools_and_opens_the_tapped_one()
    {
        OpenDebugMenu();

        var menu = App.Show();
        // Show begins with the title and the page type in parentheses, and the options follow as
        // indented lines.
        Assert.StartsWith("== Debug Page (DebugPage) ==", menu);
        Assert.Contains("  Logs", menu);
        Assert.Contains("  Push Notification", menu);

        App.Run("tap Logs");
        Assert.Contains("(LogPage)", Front);
        Home();
    }

    [Fact]
    public void Log_viewer_shows_the_app_log_filters_it_shares_it_and_clears_it()
    {
        OpenDebugMenu();
        // Both lines are logged before the viewer opens.
        Log.Warning("battery low on the left aid");
        Log.Message("scan started");
        App.Run("tap Logs");
        Assert.Contains("battery low on the left aid", App.Show());

        // The text goes into the first entry and takes effect only with the Filter tap; after that
        // only the matching line remains.
        App.Run("type 1 battery low");
        App.Run("tap Filter");
        Assert.Contains("battery low on the left aid", App.Show());
        Assert.DoesNotContain("scan started", App.Show());

        // The log goes to the phone's share sheet as a file.
        App.Run("tap Share");
        // Sharing finishes on its own, so the screen is read again up to 100 times, 100 ms apart,
        // until its first line is the share sheet's header.
        var sheet = App.Show().Split(Environment.NewLine);
        for (var i = 0; i < 100 && !sheet[0].StartsWith("== share:"); i++, Thread.Sleep(100))
            sheet = App.Show().Split(Environment.NewLine);
        Assert.Equal("== share: Share log file ==", sheet[0]);
        // The sheet's second line is the shared file's path, and that file holds the log text.
        Assert.Contains("battery low on the left aid", File.ReadAllText(sheet[1].Trim()));
        App.Run("back");

        App.Run("tap Clear");
        Assert.DoesNotContain("battery low on the left aid", App.Show());
        Home();
    }

    [Fact]
    public async Task Fakes_page_offers_a_simulated_hearing_system_sets_its_brand_runs_sql_and_leads_to_setup()
    {
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(DraladexViewPaths.FakeHearingAidsPage));
        // Toggling the first switch creates the fake systems. The list stays null until then, so
        // the test waits up to 100 × 50 ms for it.
        App.Run("toggle 1");
        for (var i = 0; i < 100 && FakeHearingSystems.FakeBleHearingSystems == null; i++)
            await Task.Delay(50);
        // Exactly one fake hearing system must exist.
        var fake = Assert.Single(FakeHearingSystems.FakeBleHearingSystems).HearingSystem;

        // The brand picker.
        App.Run("pick 1 Telravio");
        App.Run("tap Set for all");
        // The confirmation counts the aids of that one system, two here.
        Assert.Contains("Set the brand to Telravio on 2 hearing aid(s)", App.Show());
        App.Run("tap OK");
        Assert.Equal(Brand.Telravio, await fake.DiscoveryInformation().GetBrandAsync(Side.Left, CancellationToken.None));

        App.Run("type 1 SELECT Brand FROM DiscoveryInformationEntity");
        App.Run("tap Execute");
        // Splitting on the brand's JSON field and value gives one more part than there are
        // matches, so 2 means two result rows carry the picked brand.
        Assert.Equal(2, App.Show().Split($"\"Brand\": {(int)Brand.Telravio}").Length - 1);

        // This button leaves the fake page for the setup selection.
        App.Run("tap Try without hearing aids");
        Assert.Contains("(SetupSelectionPage)", Front);
        Home();
    }

    [Fact]
    public void Push_debugging_posts_an_incoming_call_to_the_notification_shade_and_clears_it()
    {
        OpenDebugMenu();
        App.Run("tap Push Notification");
        // The fourth entry takes the session id that the pushed call carries.
        App.Run("type 4 777");

        App.Run("tap Trigger push");

        // A notification counts as the call when its content intent's payload holds session id
        // 777.
        bool IsTheCall(Android.App.Notification notification) =>
            notification.ContentIntent?.Intent.GetStringExtra(DroidLocalNotificationManager.NotificationPayload)?.Contains("\"sessionID\":\"777\"") == true;
        // With the predicate, Assert.Single demands exactly one such notification in the shade.
        Assert.Single(App.Notifications.Values, IsTheCall);
        App.Run("tap Clear notifications");
        Assert.DoesNotContain(App.Notifications.Values, IsTheCall);
        Home();
    }
}
