using System.Globalization;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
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
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.Abstractions.Models.Theming;
using DryIoc;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Tests;

/// <summary>
/// The NormeVan screens as the host joins them: 033's AddNormeVan on a MauiAppBuilder, the host's services
/// (Core MAUI's view repository, popups, configuration and UI thread; the app database; branding and the
/// colour mapper as fakes), 033's Configure and LoadResources. The hearing aids are 017's simulated ones:
/// their stored fit packets are read through the simulated wellbeing extension and handed on as 013's
/// read-out does.
/// </summary>
public sealed class NormeVanApp : IDisposable
{
    private readonly DryIoc.IContainer _simulation = new Container();
    private readonly string _fakes = Path.Combine(Path.GetTempPath(), $"nv-fakes-{Guid.NewGuid():N}.db");
    private readonly string _database = Path.Combine(Path.GetTempPath(), $"nv-app-{Guid.NewGuid():N}.db");
    private readonly HearingSystemEntity _entity = new() { Id = 1 };
    private readonly Readout _readout = new();

    public NormeVanApp()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        DependencyService.RegisterSingleton<Microsoft.Maui.Controls.Internals.IFontNamedSizeService>(new NamedFontSizes());
        _simulation.AddFakesDatabase(_fakes).AddRepositories().AddEntityCreators();
        _simulation.AddHearingAidSimulation().AddWellbeingSimulation();
        HearingSystem = new FakeBleHearingSystem(_simulation, _entity);
        var builder = MauiApp.CreateBuilder();
        MAUI.Startup.AddNormeVan(builder);
        builder.Services
            .AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton<IPopupNavigationService, PopupNavigationService>()
            .AddSingleton<INavigationService>(Navigation)
            .AddSingleton<ILocalizationService, Localization>()
            .AddSingleton<ICultureInfoService, Localization>()
            .AddSingleton<IDeviceInformationService>(new DeviceInformationService(() => new DisplayInfo(1080, 1920, 2, DisplayOrientation.Portrait, DisplayRotation.Rotation0)))
            .AddSingleton<IDateTimeProvider, DateTimeProvider>()
            .AddSingleton<IUiThreadService, UiThreadService>()
            .AddSingleton<ITimerFactory, TimerFactory>()
            .AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IDatabaseStorageService>(new DatabaseStorageService(new SQLite.SQLiteAsyncConnection(_database)))
            .AddSingleton<IBleHearingSystemProvider>(new Provider(HearingSystem))
            .AddSingleton<IFitPacketReadoutService>(_readout)
            .AddSingleton<Branding>()
            .AddSingleton<IBrandingService>(sp => sp.GetRequiredService<Branding>())
            .AddSingleton<IColorMapper>(sp => sp.GetRequiredService<Branding>());
        Services = builder.Build().Services;
        MAUI.Startup.Configure(Services);
        var application = new Application();
        MAUI.Startup.LoadResources(application.Resources);
    }

    public IHearingSystem HearingSystem { get; }

    public IServiceProvider Services { get; }

    public Navigator Navigation { get; } = new();

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>
    /// Stores one fit packet in the simulated aids (15 minutes of 100 steps each, more active, worn, the own
    /// voice in 5 of them) and reads it out of them as ending now.
    /// </summary>
    public async Task ReadOutSimulatedPacketAsync()
    {
        foreach (var factory in _simulation.Resolve<IEnumerable<IEntityFactory>>())
        {
            await factory.CreateEntityTable();
            await factory.CreateEntity(_entity);
        }

        var packet = new FitPacketDto();
        var minute = 0;
        foreach (var package in packet.FitPackages)
        {
            package.StepCounter = 100;
            package.MobilityClass = 3;
            package.Classes = 60;
            package.OwnVoice = minute++ < 5 ? 20u : 0u;
        }

        await _simulation.Resolve<IWellbeingRepository>(new object[] { _entity }).AddFitPacketsAsync(new List<FitPacketDto> { packet });
        var read = await HearingSystem.Wellbeing().GetFitPacketAsync(Side.Left, CancellationToken.None);
        // The packet's minutes all fall within today, even just after midnight.
        var end = DateTime.Now.TimeOfDay < TimeSpan.FromMinutes(15) ? DateTime.Today.AddMinutes(15) : DateTime.Now;
        _readout.Raise(new FitPacketEventArgs(new List<FitPacketDto> { read }, Side.Left, end.ToUniversalTime()));
        await Task.Delay(300);
    }

    public void Dispose()
    {
        _simulation.Dispose();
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

    public sealed class Navigator : INavigationService
    {
        public List<string> Opened { get; } = new();
        public Task NavigateAsync(string viewPath, global::Component.Contracts.Models.INavigationParameters parameters = null) { Opened.Add(viewPath); return Task.CompletedTask; }
        public Task GoBackAsync() => Task.CompletedTask;
        public Task SetRootView(string viewPath, global::Component.Contracts.Models.INavigationParameters parameters = null) => NavigateAsync(viewPath);
        public Task PopToRootAsync() => Task.CompletedTask;
    }

    private sealed class Localization : ILocalizationService, ICultureInfoService
    {
        public string GetLocalizedString(string key, params object[] formatArguments) => key;
        public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
        public CultureInfo GetCurrentCulture() => CultureInfo.InvariantCulture;
    }

    /// <summary>The brand's wellbeing theme (colourful, modern) and palette, and the app's colour mapper.</summary>
    private sealed class Branding : IBrandingService, IColorMapper
    {
        private readonly ColorPalette _palette = new()
        {
            BrandPalette = new BrandPalette { PrimaryBase = new ThemeColor("#0072E3"), PrimaryDark = new ThemeColor("#00448A") },
            NeutralPalette = new NeutralPalette
            {
                NeutralWhite = new ThemeColor("#FFFFFF"), NeutralLightest = new ThemeColor("#F5F5F5"), NeutralLighter = new ThemeColor("#E0E0E0"),
                NeutralLight = new ThemeColor("#C0C0C0"), NeutralBase = new ThemeColor("#909090"), NeutralDark = new ThemeColor("#555555"), NeutralBlack = new ThemeColor("#000000")
            },
            SupportPalette = new SupportPalette
            {
                Support01 = new ThemeColor("#2E8B57"), Support02 = new ThemeColor("#FF8C00"), Support03 = new ThemeColor("#B22222"),
                Support04 = new ThemeColor("#4169E1"), Support05 = new ThemeColor("#8A2BE2")
            }
        };

        public Task<Drawing.Color> GetColor(string colorName) => Task.FromResult(Drawing.Color.Black);
        public Task<global::Component.Branding.Abstractions.Enums.FeatureStatus> GetFeatureStatus(string featureName) => Task.FromResult(default(global::Component.Branding.Abstractions.Enums.FeatureStatus));
        public Task<BrandInfo> GetBrandInfo() => Task.FromResult(new BrandInfo());
        public Task<string> GetBrandImageName(string imageName) => Task.FromResult(imageName);
        public Task<IColorPalette> GetColorPalette() => Task.FromResult<IColorPalette>(_palette);

        public Task<Tuple<bool, T>> GetMetaDataIfExists<T>(string key) =>
            Task.FromResult(Tuple.Create(true, (T)(object)new WellbeingFeatureRequirements { WellbeingTheme = new WellbeingTheme(ColorScheme.Colorful, GraphicScheme.Modern) }));

        public IDictionary<string, object> MapColorPaletteToComponentColorMapping(IColorPalette colorPalette, IComponentColorMapping colorMapping, string componentName)
        {
            var resources = new ResourceDictionary();
            foreach (var property in colorMapping.GetType().GetProperties().Where(p => p.PropertyType == typeof(Drawing.Color)))
            {
                var color = (Drawing.Color)property.GetValue(colorMapping)!;
                resources[$"{componentName}.{property.Name}"] = Color.FromRgba(color.R, color.G, color.B, color.A);
            }

            return resources;
        }
    }

    private sealed class InMemoryPreferences : IPreferences
    {
        private readonly Dictionary<string, object> _values = new();
        public bool ContainsKey(string key, string sharedName = null) => _values.ContainsKey(key);
        public void Remove(string key, string sharedName = null) => _values.Remove(key);
        public void Clear(string sharedName = null) => _values.Clear();
        public void Set<T>(string key, T value, string sharedName = null) => _values[key] = value;
        public T Get<T>(string key, T defaultValue, string sharedName = null) => _values.TryGetValue(key, out var v) ? (T)v : defaultValue;
    }

    /// <summary>The phone's named font sizes (Large and the like), which MAUI takes from the platform.</summary>
    private sealed class NamedFontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Large => 22,
            NamedSize.Medium => 17,
            NamedSize.Small => 14,
            NamedSize.Micro => 12,
            _ => 16
        };
    }

    private sealed class InlineDispatcher : IDispatcher, IDispatcherProvider
    {
        public bool IsDispatchRequired => false;
        public bool Dispatch(Action action) { action(); return true; }
        public bool DispatchDelayed(TimeSpan delay, Action action) => Dispatch(action);
        public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
        public IDispatcher GetForCurrentThread() => this;
    }
}
