using Component.Contracts;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency;
using Component.HearingAidSimulation.Wellbeing;
using Component.HearingAidSimulation.Wellbeing.Interfaces;
using Component.Wellbeing.NormeVan.Services;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using DryIoc;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Wellbeing.NormeVan.Tests;

/// <summary>
/// The NormeVan view models on the wellbeing data of 017's simulated hearing system: its stored fit
/// packets are read through the simulated aids' wellbeing extension and handed on as 013's read-out does.
/// </summary>
public sealed class NormeVanJobTests : IDisposable
{
    private readonly IContainer _container = new Container();
    private readonly string _fakes = Path.Combine(Path.GetTempPath(), $"nv-fakes-{Guid.NewGuid():N}.db");
    private readonly string _app = Path.Combine(Path.GetTempPath(), $"nv-app-{Guid.NewGuid():N}.db");
    private readonly HearingSystemEntity _entity = new() { Id = 1 };
    private readonly Readout _readout = new();
    private readonly Popups _popups = new();
    private readonly ConfigurationService _configuration = new(new InMemoryPreferences());
    private readonly IHearingSystem _hearingSystem;
    private readonly WellbeingDataService _data;

    public NormeVanJobTests()
    {
        _container.AddFakesDatabase(_fakes).AddRepositories().AddEntityCreators();
        _container.AddHearingAidSimulation().AddWellbeingSimulation();
        _hearingSystem = new FakeBleHearingSystem(_container, _entity);
        _data = new WellbeingDataService(_readout, new DatabaseStorageService(new SQLite.SQLiteAsyncConnection(_app)), new Provider(_hearingSystem));
    }

    [Fact]
    public async Task MainMenu_ShowsTodaysProgressPerCategory()
    {
        await ReadOutSimulatedPackets();
        var menu = new MainMenuViewModel(_data, new TargetService(_configuration), new DateTimeProvider(), null, _popups, new Provider(_hearingSystem), null);

        await menu.Initialize();

        Assert.Equal(1500, menu.StepsCounterTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(25, menu.StepsCounterTileViewModel.DailyProgressViewModel.Progress);
        Assert.Equal(15, menu.MovementTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(15, menu.HearingTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(5, menu.SocialTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.True(menu.ShowStepCounter && menu.ShouldShowSocialActivity);
    }

    [Fact]
    public async Task Goal_IsChangedInThePopupAndKept()
    {
        var dashboard = new PhysicalActivityDashboardViewModel(_data, new TargetService(_configuration), new DateTimeProvider(), _configuration, null, _popups, null, null);
        await dashboard.Initialize();

        dashboard.TargetSettingsViewModel.EditTargetSettingsCommand.Execute(null);
        var popup = Assert.IsType<TargetSettingsPopupViewModel>(_popups.Shown);
        popup.SelectedItem = "1h 15min";
        popup.SaveCommand.Execute(null);

        Assert.Equal(75, await new TargetService(_configuration).GetTarget(Helper.NormeVanCategory.PhysicalActivity));
        Assert.Equal(75, dashboard.TargetSettingsViewModel.ActivityTargetDisplayViewModel.Value);
        Assert.True(_popups.Removed);
    }

    [Fact]
    public async Task ActivityHistory_ShowsTheDayInParts()
    {
        await ReadOutSimulatedPackets();
        var dashboard = new PhysicalActivityDashboardViewModel(_data, new TargetService(_configuration), new DateTimeProvider(), _configuration, null, _popups, null, null);

        await dashboard.Initialize();

        var history = dashboard.HistoryViewModel;
        Assert.Equal(4, history.PrimaryChartEntries.Count);
        Assert.Equal(15 / 60f, history.PrimaryChartEntries.Sum(e => e.Value), 3);
    }

    /// <summary>
    /// One fit packet in the simulation: 15 minutes of 100 steps, more active, worn, the own voice in 5 of them.
    /// </summary>
    private async Task ReadOutSimulatedPackets()
    {
        foreach (var factory in _container.Resolve<IEnumerable<IEntityFactory>>())
        {
            await factory.CreateEntityTable();
            await factory.CreateEntity(_entity);
        }

        var packet = new FitPacketDto();
        var i = 0;
        foreach (var package in packet.FitPackages)
        {
            package.StepCounter = 100;
            package.MobilityClass = 3;
            package.Classes = 60;
            package.OwnVoice = i++ < 5 ? 20u : 0u;
        }

        await _container.Resolve<IWellbeingRepository>(new object[] { _entity }).AddFitPacketsAsync(new List<FitPacketDto> { packet });
        var read = await _hearingSystem.Wellbeing().GetFitPacketAsync(Side.Left, CancellationToken.None);
        var now = DateTime.Now;
        var readoutStart = (now.Minute < 15 ? now.AddMinutes(15 - now.Minute) : now).ToUniversalTime();
        _readout.Raise(new FitPacketEventArgs(new List<FitPacketDto> { read }, Side.Left, readoutStart));
        await Task.Delay(200);
    }

    public void Dispose()
    {
        _container.Dispose();
        File.Delete(_fakes);
    }

    private sealed class Readout : IFitPacketReadoutService
    {
        public event EventHandler<FitPacketEventArgs> NewFitPacket;
        public event EventHandler<FitPacketEventArgs> NewFitMinute;
        public Task Start(List<Side> sides) => Task.CompletedTask;
        public void Stop() { }
        public void Raise(FitPacketEventArgs e) => NewFitPacket?.Invoke(this, e);
    }

    private sealed class Provider(IHearingSystem hearingSystem) : IBleHearingSystemProvider
    {
        public event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;
        public IHearingSystem BleHearingSystem => hearingSystem;
    }

    private sealed class Popups : IPopupNavigationService
    {
        public object Shown { get; private set; }
        public bool Removed { get; private set; }
        public event EventHandler<global::Component.Contracts.Models.PopupNavigationEventArgs> Pushed;
        public event EventHandler<global::Component.Contracts.Models.PopupNavigationEventArgs> Popped;
        public Task ShowPopupAsync(string viewPath, object viewModel = null, bool animate = true) { Shown = viewModel; return Task.CompletedTask; }
        public Task RemovePopupAsync() { Removed = true; return Task.CompletedTask; }
        public Task RemovePopupAsync(bool animate) => RemovePopupAsync();
        public Task RemovePopupAsync(global::Component.Contracts.Models.IPopupPage popupPage) => RemovePopupAsync();
        public Task RemovePopupAsync(global::Component.Contracts.Models.IPopupPage popupPage, bool animate) => RemovePopupAsync();
        public Task RemoveAllPopupAsync(bool animate = true) => RemovePopupAsync();
    }

    private sealed class InMemoryPreferences : Microsoft.Maui.Storage.IPreferences
    {
        private readonly Dictionary<string, object> _values = new();
        public bool ContainsKey(string key, string sharedName = null) => _values.ContainsKey(key);
        public void Remove(string key, string sharedName = null) => _values.Remove(key);
        public void Clear(string sharedName = null) => _values.Clear();
        public void Set<T>(string key, T value, string sharedName = null) => _values[key] = value;
        public T Get<T>(string key, T defaultValue, string sharedName = null) => _values.TryGetValue(key, out var v) ? (T)v : defaultValue;
    }
}
