/*
 * Builds endpoint URIs for the digital assistant use-case API. Each public method first resolves a
 * base URI, taken from configuration when one is set and otherwise chosen by environment. It then
 * appends a relative path, and some paths end with the assistant's GUID.
 */
using System;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DigitalAssistant.Configuration;

public static class DraladexUseCaseApiConfiguration
{
    /// <summary>
    /// Every base ends in "/", which Uri(Uri, string) needs in order to append a path. With
    /// "…/api/" plus "hcp-settings" the result is "…/api/hcp-settings"; without the slash, "api"
    /// would be replaced.
    /// </summary>
    private const string DevBaseUrl = "https://rtapp-api.cloudapi-dev.example/api/";
    private const string StagingBaseUrl = "https://rtapp-api.cloudapi-staging.example/api/";
    private const string ProdBaseUrl = "https://rtapp-api.cloudapi.example/api/";

    public static Uri GetMlSolutionUrl(Contracts.Models.Environment backendEnvironment) => new(GetBaseUrl(backendEnvironment), "app/digital-assistant/v2/ml-solution");
    /// <summary>
    /// Returns the resolved base itself with no path appended.
    /// </summary>
    public static Uri GetDialogGraphUrl(Contracts.Models.Environment backendEnvironment) => new(GetBaseUrl(backendEnvironment).ToString());
    public static Uri GetCloudPersistencyOriginalFittingUrl(Contracts.Models.Environment backendEnvironment) => new(GetBaseUrl(backendEnvironment), "hcp-settings");
    public static Uri GetCloudPersistencyBackendStateUrl(Contracts.Models.Environment backendEnvironment) => new(GetBaseUrl(backendEnvironment), "backend-state");
    /// <summary>
    /// The GUID becomes the final path segment.
    /// </summary>
    public static Uri SaveRevertToHcpSetting(Contracts.Models.Environment backendEnvironment, string daGuid) => new(GetBaseUrl(backendEnvironment),
        $"app/digital-assistant/da-modifications/revert-to-original-settings/{daGuid}");

    public static Uri DeleteDaModificationUrl(Contracts.Models.Environment backendEnvironment, string daGuid) => new(GetBaseUrl(backendEnvironment), $"app/digital-assistant/remove-data/{daGuid}");
    public static Uri SyncDaIdUrl(Contracts.Models.Environment backendEnvironment, string daGuid) => new(GetBaseUrl(backendEnvironment), $"app/digital-assistant/{daGuid}");

    /// <summary>
    /// Blocks on the asynchronous configuration lookup. A null provider, a missing service or a
    /// null value falls through to the environment switch.
    /// </summary>
    private static Uri GetBaseUrl(Contracts.Models.Environment backendEnvironment)
    {
        // A configured address (ending in "/api/") takes the place of the environment's, such as one on this machine.
        if (Startup.ServiceProvider?.GetService<IConfigurationService>()?.GetConfiguration(ConfigurationKeys.UseCaseApiUrl).GetAwaiter().GetResult() is { } configured)
            return new Uri(configured);
        // Production, and any environment value not listed, both resolve to the production base.
        return backendEnvironment switch
        {
            Contracts.Models.Environment.Development => new Uri(DevBaseUrl),
            Contracts.Models.Environment.Staging => new Uri(StagingBaseUrl),
            Contracts.Models.Environment.Production or _ => new Uri(ProdBaseUrl),
        };
    }
}
