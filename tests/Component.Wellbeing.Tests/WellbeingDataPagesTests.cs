/*
 * Opens the wellbeing debug pages by navigation path over the app's database and checks what their
 * view models show. This covers fake data and its CSV export, raw data summed per day and aid, the
 * sync reminder settings, and the long-term activity the master aid logged. Open goes back to the
 * home page before each navigation and reads the new page's binding context on the looper.
 * Eventually polls because the pages fill after they open.
 */
using System.IO.Compression;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;

using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Wellbeing;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.DeviceReadout;
using Component.Wellbeing.Data.Processing;
using Component.Wellbeing.Data.Processing.ViewModels;
using Component.Wellbeing.Data.Processing.ViewModels.DebugPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;
using static StartedApp;
using Keys = Component.FitPacketReadout.ConfigurationKeys;

namespace Component.Wellbeing.Tests;

/// <summary>035's debug pages, as the app opens them by path, over the app's database.</summary>
public class WellbeingDataPagesTests
{
    /// <summary>
    /// The caller must name the page's view model type; any other binding context makes the cast on
    /// return throw an InvalidCastException.
    /// </summary>
    private static T Open<T>(string path)
    {
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(path));
        object context = null!;
        App.Looper.Invoke(() => context = App.Screen.CurrentPage.BindingContext);
        return (T)context;
    }

    private static async Task Eventually(Func<bool> condition)
    {
        // Checks up to 300 times, 100 ms apart (about 30 seconds), then once more, failing the
        // test if the condition still doesn't hold.
        for (var i = 0; i < 300 && !condition(); i++) await Task.Delay(100);
        Assert.True(condition());
    }

    private static FitPacketDto Packet(uint id, uint number) => new() { FitPacketID = id, PacketNumber = number };

    [Fact]
    public async Task FakeDataFillsTheDataPages_AndTheExportHoldsARowForEachPackage()
    {
        var viewModel = Open<FitbitPackageViewModel>(NavigationPaths.FitbitPackagePage);
        viewModel.CreateFakeDataAmountDays = 2;

        // Creates two days of fake data and runs view more, after which the page counts 40
        // packages.
        OnMainThread(() => viewModel.CreateFakeDataCommand.ExecuteAsync(null));
        OnMainThread(() => viewModel.ViewMoreCommand.ExecuteAsync(null));

        Assert.Equal(40, viewModel.NumberOfPackages);
        var raw = Open<RawDataViewModel>(NavigationPaths.RawDataPage);
        // The days of the fake data, not those other tests stored (1999 and 2000).
        bool Fake(dynamic day) => string.CompareOrdinal(day.Name, "2001") > 0;
        // Two days of 96 quarter hours each give 2 × 96 × 15 = 2,880 wearing minutes, summed over
        // the first wearing entry of each fake day.
        await Eventually(() => raw.Activities.Where(Fake).Sum(day => day.WearingTime[0].Duration.TotalMinutes) == 2 * 96 * 15);
        Assert.All(raw.Activities.Where(Fake), day => Assert.Equal(2, day.StepCounter.Count));

        // The export goes to the phone's share sheet, which keeps the shared archive.
        Open<FitbitPackageViewModel>(NavigationPaths.FitbitPackagePage);
        App.Run("tap Export DB to CSV");
        var sheet = Array.Empty<string>();
        // The share sheet's first screen line names the export and its second line holds the
        // archive's path. sheet keeps the lines from the last poll.
        await Eventually(() => (sheet = App.Show().Split(Environment.NewLine))[0].StartsWith("== share: Wellbeing data CSV export"));
        App.Run("back");
        using var archive = ZipFile.OpenRead(sheet[1].Trim());
        using var csv = new StreamReader(archive.Entries.Single().Open());
        var rows = (await csv.ReadToEndAsync()).Split('\n');
        // The export must hold one header row plus at least 2 × 2 × 96 × 15 = 5,760 rows; more are
        // allowed because the database may hold other packets.
        Assert.True(rows.Length >= 1 + 2 * 2 * 96 * 15);
        Assert.StartsWith("Side,FitPacketId,PacketNumber,EndUtc,Package,Class1", rows[0]);
    }

    [Fact]
    public async Task RawDataPage_SumsEachDayPerAid_WithTheQualityOfItsWearingTime()
    {
        // Noon local time on 1 May 2000, in UTC. The 36 left packets end 15 minutes apart, back to
        // 03:15, so all fall on that day and give 9 hours of wearing time.
        var day = new DateTime(2000, 5, 1, 12, 0, 0, DateTimeKind.Local).ToUniversalTime();
        var left = Enumerable.Range(0, 36).Select(i =>
        {
            var packet = Packet((uint)i, 1);
            // Each package's mobility class cycles from 0 to 5 by its index in the packet.
            foreach (var (package, index) in packet.FitPackages.Select((p, n) => (p, n))) package.MobilityClass = (uint)index % 6;
            return StoredFitPacket.From(packet, Side.Left, day.AddMinutes(-15 * i));
        });
        // The right aid gets one packet on that day and one the day before, and that second packet
        // alone makes up the second day.
        await Get<FitPacketRepository>().AddAsync([.. left, StoredFitPacket.From(Packet(9, 1), Side.Right, day), StoredFitPacket.From(Packet(8, 1), Side.Right, day.AddDays(-1))]);

        var raw = Open<RawDataViewModel>(NavigationPaths.RawDataPage);
        await Eventually(() => raw.Activities.Count(a => a.Name.StartsWith("2000-")) == 2);

        var days = raw.Activities.Where(a => a.Name.StartsWith("2000-")).ToList();
        var today = days[0];
        // Days come newest first. Today's wearing time lists the left aid's 9 hours as High and
        // the right aid's quarter hour as Low.
        Assert.Equal(["2000-05-01", "2000-04-30"], days.Select(a => a.Name));
        Assert.Equal([(TimeSpan.FromHours(9), QualityIndicator.High), (TimeSpan.FromMinutes(15), QualityIndicator.Low)], today.WearingTime.Select(v => (v.Duration, v.Quality)));
        Assert.Equal([TimeSpan.FromMinutes(36 * 5), TimeSpan.Zero], today.ModerateMovement.Select(v => v.Duration));
        Assert.Equal(TimeSpan.FromMinutes(36 * 4), today.FastMovement[0].Duration);
        Assert.Single(days[1].Social);
    }

    [Fact]
    public async Task SyncReminderPage_ShowsTheSyncSettings_AndSavesWhatIsTyped()
    {
        var config = Get<IConfigurationService>();
        var latest = new DateTime(2001, 2, 3, 4, 5, 0);
        await config.SetConfiguration(SyncTimeTrigger.LatestFitPacketReceived, latest);
        await config.SetConfiguration(SyncTimeTrigger.PopupShownForMissedOperationTimeHours, 4);

        var page = Open<SyncReminderDebugPageViewModel>(NavigationPaths.SyncReminderDebugPage);
        await Eventually(() => page.PopupShownForMissedOperationTimeHours == 4);
        // Types 6 into the first entry and 7 into the third. Saving stores them as
        // ElapsedDaysSincePreviousSync and PopupShownForMissedOperationTimeHours, while the latest
        // packet time set before stays unchanged.
        App.Run("type 1 6");
        App.Run("type 3 7");
        App.Run("tap Save");

        await Eventually(() => config.GetConfiguration(SyncTimeTrigger.PopupShownForMissedOperationTimeHours).Result == 7);
        Assert.Equal(6, await config.GetConfiguration(SyncTimeTrigger.ElapsedDaysSincePreviousSync));
        Assert.Equal(latest, await config.GetConfiguration(SyncTimeTrigger.LatestFitPacketReceived));
    }

    [Fact]
    public async Task SyncReminderPage_ShowsTheLatestPacketsTime_AndSavesWhatIsPicked()
    {
        var config = Get<IConfigurationService>();
        await config.SetConfiguration(SyncTimeTrigger.LatestFitPacketReceived, new DateTime(2001, 2, 3, 4, 5, 0));

        var page = Open<SyncReminderDebugPageViewModel>(NavigationPaths.SyncReminderDebugPage);
        await Eventually(() => page.LatestFitPacketReceived.Year == 2001);
        // The time picker shows the stored 04:05. The picked date and time are saved together as
        // one stored DateTime.
        Assert.Contains("[picker 2] 04:05", App.Show());
        App.Run("pick 1 2002-05-06");
        App.Run("pick 2 07:08");
        App.Run("tap Save");

        await Eventually(() => config.GetConfiguration(SyncTimeTrigger.LatestFitPacketReceived).Result == new DateTime(2002, 5, 6, 7, 8, 0));
    }

    [Fact]
    public async Task LongTermActivityPage_ShowsWhatTheMasterAidLogged_AndWhatNoStoredPacketHolds()
    {
        // The aid logged 100 hours more active (mobility class 3) and 50,000 steps since its logging was reset, and was
        // worn for 40 fit packets of 15 minutes.
        const FapiAccessLayer.FapiParameterType output = FapiAccessLayer.FapiParameterType.ClientOutputStatus;
        var side = PairedAids.Selected.MasterSide;
        // 360000 seconds is the 100 hours asserted below. The last Set gives the 40 packets of 15
        // minutes that become 10 hours of wearing time.
        PairedAids.LogsFitPacket(side, number: 1).Set(7, 35, output, 0, 0, 0, 360000, 0, 0).Set(7, 86, output, 50000).With(15, 4, 0).Set(15, 0, output, 40);
        // The app learns the aid's services anew with its transaction counter.
        await PairedAids.Selected.Fapi().GetTransactionCounterAsync(side, default);
        // A stored packet of the aid holds a quarter hour more active.
        var packet = Packet(1, 1);
        foreach (var package in packet.FitPackages) package.MobilityClass = 3;
        // This packet's quarter hour of class 3 counts as caught up, so the missing activity must
        // be the logged total minus what is stored.
        await Get<FitPacketRepository>().AddAsync([StoredFitPacket.From(packet, side, new DateTime(1999, 1, 1, 0, 0, 0, DateTimeKind.Utc))]);

        var page = Open<LongTermActivityDebugPageViewModel>(NavigationPaths.LongTermActivityDebugPage);
        await Eventually(() => page.TotalLongTermActivity != null);

        var (total, stored, missing) = (page.TotalLongTermActivity, page.CatchedUpLongTermActivity, page.MissingLongTermActivity.MissedActivity);
        Assert.Equal((TimeSpan.FromHours(100), 50000u, TimeSpan.FromHours(10)), (total.MoreActive, total.Steps, total.WearingTime));
        Assert.Equal(total.MoreActive - stored.MoreActive, missing.MoreActive);
        // The missing wearing time, cut to whole hours, must also be stored as
        // MissedOperationTimeHours.
        Assert.Equal((int)missing.WearingTime.TotalHours, await Get<IConfigurationService>().GetConfiguration(SyncTimeTrigger.MissedOperationTimeHours));
    }
}
