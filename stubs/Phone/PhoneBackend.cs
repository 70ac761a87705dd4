// Stand-in for the app's backends as the phone reaches them (stubs/Backend): started on this machine before the app,
// with the app's settings pointed at it.
using Component.Contracts;
using Component.HaDataProvider.Utils;
using Microsoft.Maui.ApplicationModel;
using Telemetry = Component.DataCollection.Models.DataCollectionConfigurationKeys;

namespace Phone;

public sealed partial class PhoneApp
{
    public Backends.BackendServer Backend { get; private set; }

    /// <summary>Starts the backend in the data folder and points the app's settings at it; call before Start.</summary>
    public void StartBackend()
    {
        Backend = new Backends.BackendServer(Path.Combine(_dataDirectory, "backend"), Push);
        WriteBackendSettings(Backend.Url);
    }

    /// <summary>
    /// The app's settings for its backends (in the phone's preferences, as 008's configuration service stores them):
    /// the Telecare and consent backends, the use-case API, the wearing-time partner and telemetry (its address, the
    /// batch's header fields and the functions key), all at the backend on this machine; crash reports go to it too.
    /// </summary>
    private static void WriteBackendSettings(string url)
    {
        var settings = new Component.Core.MAUI.Services.ConfigurationService();
        foreach (var key in new[] { GlobalConfigurationKeys.BackendUrl, Component.Consent.Constant.ConfigurationKeys.BackendUrl, ConfigurationConstant.RtAppApiBaseUrl })
            settings.SetConfiguration(key, url).Wait();
        settings.SetConfiguration(Component.DigitalAssistant.ConfigurationKeys.UseCaseApiUrl, url + "/api/").Wait();
        foreach (var (key, value) in new[] { (Telemetry.BackendUrl, url + "/telemetry"), (Telemetry.DocumentType, "HiUsage"), (Telemetry.ProductSource, "DRALADEX"),
                     (Telemetry.ClientId, "phone"), (Telemetry.ProductSourceVersion, AppInfo.VersionString), (Telemetry.OrganizationId, "draladex"), (Telemetry.HttpFunctionsKey, "phone") })
            settings.SetConfiguration(key, value).Wait();
        settings.SetConfiguration(Telemetry.IsUsageStatisticsEnabled, true).Wait();
        Environment.SetEnvironmentVariable("SENTRY_DSN", url.Replace("http://", "http://draladex@") + "/1");
    }
}
