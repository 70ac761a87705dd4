using System.IO.Compression;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Tests;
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
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;
using static Component.HearingAidConnection.Tests.FakeHearingSystem;
using Keys = Component.FitPacketReadout.ConfigurationKeys;

namespace Component.Wellbeing.Tests;

/// <summary>
/// 035's pages as its Startup joins them, with the wellbeing data modules, over the phone of 013's
/// readout tests and the app's SQLite database in a temporary file.
/// </summary>
public class WellbeingDataPagesTests : SimulatedHearingSystem, IDisposable
{
    private readonly Phone _phone = new();
    private readonly string _database = Path.Combine(Path.GetTempPath(), $"wellbeing-{Guid.NewGuid():N}.db");
    private readonly IServiceProvider _app;

    public WellbeingDataPagesTests()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        Container.AddWellbeingSimulation();
        var services = new ServiceCollection().AddLogging();
        Data.MAUI.Startup.ConfigureServices(services);
        services.AddSingleton(_phone.Get<IBleHearingSystemProvider>()).AddSingleton(_phone.Config)
            .AddSingleton<ITimerFactory>(_phone).AddSingleton<IDateTimeProvider>(_phone).AddSingleton<IUiThreadService>(_phone)
            .AddSingleton<INavigationService>(_phone).AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton(new SQLiteAsyncConnection(_database));
        _app = services.BuildServiceProvider();
        Data.MAUI.Startup.Configure(_app);
    }

    private async Task<Page> Open(string path)
    {
        var page = await _app.GetRequiredService<IViewRepository>().Retrieve<Page>(path);
        // What the page does when it comes into view (there is no window here to show it).
        typeof(Page).GetMethod("OnAppearing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, Type.EmptyTypes)!.Invoke(page, null);
        return page;
    }

    [Fact]
    public async Task FitPacketPage_ListsThePacketsTheReadoutReported()
    {
        var aid = new FakeHearingSystem(Side.Left) { Otc = 100 };
        _phone.Selected = aid;
        await _app.GetRequiredService<IFitPacketReadoutService>().Start([Side.Left]);
        await Phone.Eventually(() => _phone.Config.ContainsConfiguration(Keys.OperationTimeCounterLeft).Result);
        aid.Otc = 103;
        aid.Buffer = [Packet(30, 3), Packet(20, 2), Packet(10, 1)];
        _phone.Timers.Last().Fire();
        await Phone.Eventually(() => _app.GetRequiredService<FitPacketRepository>().GetAllAsync().Result.Count == 3);

        var page = await Open(NavigationPaths.FitbitPackagePage);
        var packages = page.GetVisualTreeDescendants().OfType<Label>().First();
        await Phone.Eventually(() => packages.Text != null);

        var lines = packages.Text.Split(Environment.NewLine);
        Assert.Equal(["#30", "#20", "#10"], lines.Select(l => l.Split(' ').First(w => w.StartsWith('#'))));
        Assert.All(lines, l => Assert.Contains("Left", l));
        Assert.Equal(3, ((FitbitPackageViewModel)page.BindingContext).NumberOfPackages);
        Assert.EndsWith("Left: 3 fit packets, OTC 103", _app.GetRequiredService<FitPacketRecorder>().Readouts.Single());
    }

    [Fact]
    public async Task FakeDataFillsTheDataPages_AndTheExportHoldsARowForEachPackage()
    {
        var page = await Open(NavigationPaths.FitbitPackagePage);
        var viewModel = (FitbitPackageViewModel)page.BindingContext;
        viewModel.CreateFakeDataAmountDays = 2;

        await viewModel.CreateFakeDataCommand.ExecuteAsync(null);
        await viewModel.ViewMoreCommand.ExecuteAsync(null);

        Assert.Equal(40, viewModel.NumberOfPackages);
        var raw = (RawDataViewModel)(await Open(NavigationPaths.RawDataPage)).BindingContext;
        await Phone.Eventually(() => raw.Activities.Sum(day => day.WearingTime[0].Duration.TotalMinutes) == 2 * 96 * 15);
        Assert.All(raw.Activities, day => Assert.Equal(2, day.StepCounter.Count));

        var export = _app.GetRequiredService<FitbitPackageViewModel>();
        var exported = false;
        export.DataExportEvent += (_, _) => exported = true;
        await export.ExportDbToCsvCommand.ExecuteAsync(null);
        using var archive = ZipFile.OpenRead(FitbitPackageViewModel.ArchivePath);
        using var csv = new StreamReader(archive.Entries.Single().Open());
        var rows = (await csv.ReadToEndAsync()).Split('\n');
        Assert.True(exported);
        Assert.Equal(1 + 2 * 2 * 96 * 15, rows.Length);
        Assert.StartsWith("Side,FitPacketId,PacketNumber,EndUtc,Package,Class1", rows[0]);
    }

    [Fact]
    public async Task RawDataPage_SumsEachDayPerAid_WithTheQualityOfItsWearingTime()
    {
        var day = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Local).ToUniversalTime();
        var left = Enumerable.Range(0, 36).Select(i =>
        {
            var packet = Packet((uint)i, 1);
            foreach (var (package, index) in packet.FitPackages.Select((p, n) => (p, n))) package.MobilityClass = (uint)index % 6;
            return StoredFitPacket.From(packet, Side.Left, day.AddMinutes(-15 * i));
        });
        await _app.GetRequiredService<FitPacketRepository>().AddAsync([.. left, StoredFitPacket.From(Packet(9, 1), Side.Right, day), StoredFitPacket.From(Packet(8, 1), Side.Right, day.AddDays(-1))]);

        var raw = (RawDataViewModel)(await Open(NavigationPaths.RawDataPage)).BindingContext;
        await Phone.Eventually(() => raw.Activities.Count == 2);

        var today = raw.Activities[0];
        Assert.Equal(["2024-05-01", "2024-04-30"], raw.Activities.Select(a => a.Name));
        Assert.Equal([(TimeSpan.FromHours(9), QualityIndicator.High), (TimeSpan.FromMinutes(15), QualityIndicator.Low)], today.WearingTime.Select(v => (v.Duration, v.Quality)));
        Assert.Equal([TimeSpan.FromMinutes(36 * 5), TimeSpan.Zero], today.ModerateMovement.Select(v => v.Duration));
        Assert.Equal(TimeSpan.FromMinutes(36 * 4), today.FastMovement[0].Duration);
        Assert.Single(raw.Activities[1].Social);
    }

    [Fact]
    public async Task SyncReminderPage_ShowsTheLatestReadout_AndSavesEdits()
    {
        var repository = _app.GetRequiredService<FitPacketRepository>();
        await repository.AddAsync([StoredFitPacket.From(Packet(1, 1), Side.Left, _phone.UtcNow.AddDays(-3))]);
        await repository.AddAsync([StoredFitPacket.From(Packet(2, 2), Side.Left, _phone.UtcNow)]);
        await Phone.Eventually(() => _phone.Config.GetConfiguration(SyncTimeTrigger.ElapsedDaysSincePreviousSync).Result == 3);

        var page = await Open(NavigationPaths.SyncReminderDebugPage);
        var viewModel = (SyncReminderDebugPageViewModel)page.BindingContext;
        await Phone.Eventually(() => viewModel.LatestFitPacketReceived != default);
        Assert.Equal(_phone.UtcNow.ToLocalTime(), viewModel.LatestFitPacketReceived + viewModel.LatestFitPacketReceivedTimeSpan);

        viewModel.PopupShownForMissedOperationTimeHours = 5;
        viewModel.LatestFitPacketReceivedTimeSpan = TimeSpan.FromHours(1);
        await viewModel.SaveCommand.ExecuteAsync(null);

        Assert.Equal(5, await _phone.Config.GetConfiguration(SyncTimeTrigger.PopupShownForMissedOperationTimeHours));
        Assert.Equal(_phone.UtcNow.ToLocalTime().Date.AddHours(1), await _phone.Config.GetConfiguration(SyncTimeTrigger.LatestFitPacketReceived));
    }

    [Fact]
    public async Task LongTermActivityPage_ShowsWhatTheSimulatedAidLoggedBeyondTheStoredPackets()
    {
        await CreateHearingSystem();
        await For<HearingAidSimulation.Wellbeing.Interfaces.IWellbeingRepository>().SetOperationTimeCounter(8, Side.Left);
        _phone.Selected = new FakeBleHearingSystem(Container, HearingSystem);
        var packet = Packet(1, 1);
        packet.FitPackages.First().StepCounter = 12;
        var repository = _app.GetRequiredService<FitPacketRepository>();
        await repository.AddAsync([StoredFitPacket.From(packet, Side.Left, _phone.UtcNow), StoredFitPacket.From(Packet(2, 2), Side.Right, _phone.UtcNow)]);

        var viewModel = (LongTermActivityDebugPageViewModel)(await Open(NavigationPaths.LongTermActivityDebugPage)).BindingContext;
        await Phone.Eventually(() => viewModel.TotalLongTermActivity != null);

        Assert.Equal(TimeSpan.FromHours(2), viewModel.TotalLongTermActivity.WearingTime);
        Assert.Equal((TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(15), 12u), (viewModel.CatchedUpLongTermActivity.WearingTime, viewModel.CatchedUpLongTermActivity.Motionless, viewModel.CatchedUpLongTermActivity.Steps));
        Assert.Equal((TimeSpan.FromMinutes(105), 0u), (viewModel.MissingLongTermActivity.MissedActivity.WearingTime, viewModel.MissingLongTermActivity.MissedActivity.Steps));
        Assert.Equal(1, await _phone.Config.GetConfiguration(SyncTimeTrigger.MissedOperationTimeHours));
    }

    public new void Dispose()
    {
        base.Dispose();
        File.Delete(_database);
    }
}
