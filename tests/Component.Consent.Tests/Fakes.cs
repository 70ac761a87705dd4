using System.Globalization;
using System.Timers;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.DataCollection.Abstractions.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ITimer = Component.Contracts.ITimer;
using Color = System.Drawing.Color;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

// The phone (key-value store, network, clock tick, UI thread), the hearing aids, the backend (on 127.0.0.1) and the host app's
// services that the consent component is handed.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Consent.Tests;

internal sealed class Internet : IInternetConnectivityWatchdog
{
    public bool Connected { get; set; } = true;
    public event EventHandler<InternetConnectivityState>? InternetConnectivityChanged;
    public Task<bool> IsInternetConnected() => Task.FromResult(Connected);
    public void Change(bool connected)
    {
        Connected = connected;
        InternetConnectivityChanged?.Invoke(this, connected ? InternetConnectivityState.Connected : InternetConnectivityState.Disconnected);
    }
}

/// <summary>A pair of aids whose data logger holds the patient id.</summary>
internal sealed class HearingAids : IHearingSystem, IDataLoggerExtension
{
    public string? Upid { get; set; }
    public Exception? Failure { get; set; }
    public int Reads { get; private set; }

    public Task<string> GetUniquePatientId(Side side, CancellationToken cancellationToken)
    {
        Reads++;
        return Failure != null ? Task.FromException<string>(Failure) : Task.FromResult(Upid!);
    }

    public T GetExtension<T>(params object[] args) where T : IExtension => (T)(object)this;
    public bool HasSide(Side side) => true;
    public event EventHandler<HighPerformanceStateChangedArgs>? HighPerformanceStateChange;
    public event EventHandler<SelectionStatus>? SelectionStatusChanged;
    public bool IsSelected => true;
    public Side MasterSide => Side.Left;
    public IEnumerable<Side> Sides => [Side.Left, Side.Right];
    public Task DeselectAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    public HighPerformanceState GetHighPerformanceState(Side side) => default;
    public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => Task.FromResult(true);
    public string ToString(Side side) => side.ToString();
}

internal sealed class Host : ILocalizationService, IAuthenticationService, IApplicationVersionService,
    IBrandingService, IDigitalAssistantComponentStateHandler, IAppCenterTracker, IDataTrackingService, ITimer
{
    public HearingAids Aids { get; } = new();
    public string? Token { get; set; } = "token";
    public List<(string Name, IDictionary<string, string>? Properties)> Events { get; } = new();
    public List<DataTrackingEvent> Sent { get; } = new();


    /// <summary>Texts are their keys, so a test sees which text was asked for and in which language.</summary>
    public string GetLocalizedString(string key, params object[] formatArguments) => formatArguments.Length == 0 ? key : $"{key}({string.Join(",", formatArguments)})";
    public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => $"{key}@{cultureInfo.TwoLetterISOLanguageName}";

    public Task<AuthenticationToken> GetToken(string authScope, bool forceRefresh = false) => Task.FromResult(new AuthenticationToken { AuthType = authScope, Token = Token! });
    public void RegisterTokenProvider<TProvider>(string authScope) where TProvider : IAuthenticationTokenProvider { }
    public Version CurrentVersion => new(1, 2, 3);

    public Task<Color> GetColor(string colorName) => Task.FromResult(Color.Black);
    public Task<FeatureStatus> GetFeatureStatus(string featureName) => Task.FromResult(featureName == "Telecare" ? FeatureStatus.Enabled : FeatureStatus.Disabled);
    public Task<BrandInfo> GetBrandInfo() => throw new NotSupportedException();
    public Task<Tuple<bool, T?>> GetMetaDataIfExists<T>(string key) => throw new NotSupportedException();
    public Task<string> GetBrandImageName(string imageName) => throw new NotSupportedException();
    public Task<IColorPalette> GetColorPalette() => throw new NotSupportedException();

    public Task<bool> IsDigitalAssistantSupported() => Task.FromResult(false);
    public event EventHandler<DigitalAssistantSupportedEventArgs>? NotifyDigitalAssistantSupport;
    public Task UpdateDigitalAssistantInfo() => Task.CompletedTask;
    public Task ClearDigitalAssistantInfo() => Task.CompletedTask;
    public Task SyncDaGuidToTelecare() => Task.CompletedTask;

    public bool TrackEvents(string eventName, IDictionary<string, string>? eventProperties = null) { lock (Events) Events.Add((eventName, eventProperties)); return true; }
    public void DisableAnalytics() { }
    public void DisableCrashLogs() { }
    public void EnableAnalytics() { }
    public void EnableCrashLogs() { }
    public Task<bool> IsAnalyticsEnabled() => Task.FromResult(true);
    public Task<bool> IsCrashLogsEnabled() => Task.FromResult(true);
    public void StartAppCenter(string key) { }
    public void TrackEventFromLogMessage(LogMessage logMessage) { }
    public void TrackHandledException(Exception exception, IDictionary<string, string>? properties = null) { }

    public Task TrackEvent(DataTrackingEvent dataTrackingEvent, string? featureKey = null) { lock (Sent) Sent.Add(dataTrackingEvent); return Task.CompletedTask; }
    public Task TrySendingDataToRemote(bool forceSend) => Task.CompletedTask;

    /// <summary>The ten-minute retry tick is raised by the test.</summary>
    public event ElapsedEventHandler? Elapsed;
    public double Interval { get; set; }
    public bool AutoReset { get; set; }
    public bool Enabled { get; set; }
    public void Start() { }
    public void Stop() { }
}
