using System.Timers;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using ITimer = Component.Contracts.ITimer;

// The phone and the fake aid that 013's readout tests use (formerly shared with the hearing-aid connection tests).
namespace Component.HearingAidConnection.Tests;

/// <summary>
/// The app's services as the parts' Startups join them (016, 005 with 004 and 043, 013), with the
/// phone's radio, screens and clock replaced by the fakes below.
/// </summary>
internal sealed class Phone : INavigationService, IAppPermissions, IUiThreadService, ITimerFactory, IDateTimeProvider, IAdapter
{
    public readonly List<string> Roots = new();
    public readonly List<ManualTimer> Timers = new();
    public bool BluetoothThrows;
    public readonly ServiceProvider Services;

    public Phone()
    {
        var services = new ServiceCollection().AddLogging();
        HearingAidConnection.Startup.ConfigureServices(services);
        CloudProMobile.CloudProgrammer.Startup.ConfigureServices(services);
        FitPacketReadout.Startup.ConfigureServices(services);
        services.AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()));
        services.AddSingleton<INavigationService>(this).AddSingleton<IAppPermissions>(this).AddSingleton<IUiThreadService>(this)
            .AddSingleton<ITimerFactory>(this).AddSingleton<IDateTimeProvider>(this).AddSingleton<IAdapter>(this);
        Services = services.BuildServiceProvider();
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public IConfigurationService Config => Get<IConfigurationService>();

    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem Selected
    {
        set => Get<IInternalHearingSystemProvider>().BleHearingSystem = value;
    }

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }

    public Task SetRootView(string viewPath, INavigationParameters? parameters = null) { lock (Roots) Roots.Add(viewPath); return Task.CompletedTask; }
    public Task NavigateAsync(string viewPath, INavigationParameters? parameters = null) => throw new NotSupportedException();
    public Task GoBackAsync() => throw new NotSupportedException();
    public Task PopToRootAsync() => throw new NotSupportedException();
    public Task<bool> EnsureBluetoothPermissionAsync() => Task.FromResult(true);
    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }
    public ITimer GetTimer() { var timer = new ManualTimer(); Timers.Add(timer); return timer; }
    public DateTime Now => new(2024, 5, 1, 10, 0, 0);
    public DateTime UtcNow => new(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);
    public event EventHandler<AdapterState>? AdapterStateChanged { add { } remove { } }
    public bool BluetoothAvailable => true;
    public bool BluetoothIsOn => true;
    public ValueTask<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default) =>
        BluetoothThrows ? throw new BluetoothDisabledException() : new(true);
}

internal sealed class ManualTimer : ITimer
{
    public event ElapsedEventHandler? Elapsed;
    public double Interval { get; set; }
    public bool AutoReset { get; set; }
    public bool Enabled { get; set; }
    public void Start() => Enabled = true;
    public void Stop() => Enabled = false;
    public void Fire() => Elapsed?.Invoke(this, new ElapsedEventArgs(DateTime.Now));
}
