/*
 * Calls fitting-history endpoints over HTTP to delete the assistant's modification and to save a
 * revert to HCP settings. Each call builds its URL from the assistant's current environment and a
 * GUID. It adds an Authorization header from a token whose scope depends on the telecare
 * configuration flag, and reports success as a bool. Failures are logged rather than thrown, with
 * one difference: the delete path catches every exception, while the save path catches only three
 * exception types and lets others propagate.
 */
using System.Globalization;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Component.Contracts;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Exceptions;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using static RENBEVIA.Foundation.TaskExtension.Tasks;
using Microsoft.Extensions.Logging;
using Component.Core.Logging;
using AuthenticationScope = Component.Contracts.Models.AuthenticationScope;

namespace Component.DigitalAssistant.Services;

public class FittingHistoryService : IFittingHistoryService
{
    private readonly HttpClient _httpClient;
    private readonly IAuthenticationService _authenticationService;
    private readonly ILogger<FittingHistoryService> _logger;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IConfigurationService _configurationService;

    public FittingHistoryService(HttpClient httpClient, IAuthenticationService authenticationService,
        ILogger<FittingHistoryService> logger, IEnvironmentHandler environmentHandler, IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager, IConfigurationService configurationService)
    {
        _httpClient = httpClient;
        _authenticationService = authenticationService;
        _logger = logger;
        _environmentHandler = environmentHandler;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _configurationService = configurationService;
    }

    public async Task<bool> DeleteDaModification()
    {
        try
        {
            // An invalid GUID throws DigitalAssistantBaseException from GetCurrentFittingId. The
            // catch below turns that, like any transport or token failure, into false.
            var daGuid = await GetCurrentFittingId();
            var url = DraladexUseCaseApiConfiguration.DeleteDaModificationUrl(await _environmentHandler.GetCurrentEnvironment(), daGuid);
            var authToken = await FetchToken();

            var requestMessage = new HttpRequestMessage(HttpMethod.Delete, url);
            requestMessage.Headers.Add("Authorization", authToken);

            var response = await _httpClient.SendAsync(requestMessage);

            // Any 2xx status counts as success, and the response body is not read.
            if (response.IsSuccessStatusCode)
            {
                return true;
            }

            _logger.LogError($"Delete DAModification failed, HTTP status code : {response.StatusCode}");
            return false;

        }
        catch (Exception exception)
        {
            _logger.LogError("Delete DAModification is failed with client exceptionReasons: " + exception.Message);
            return false;
        }
    }

    /// <summary>
    /// Unlike the delete call, the GUID is supplied by the caller, and the POST carries no body.
    /// </summary>
    public async Task<bool> SaveRevertToHcpSettings(string daGuid)
    {
        try
        {
            var url = DraladexUseCaseApiConfiguration.SaveRevertToHcpSetting(await _environmentHandler.GetCurrentEnvironment(), daGuid);
            var authToken = await FetchToken();

            var requestMessage = new HttpRequestMessage(HttpMethod.Post, url);
            requestMessage.Headers.Add("Authorization", authToken);
            var response = await _httpClient.SendAsync(requestMessage);

            if (!response.IsSuccessStatusCode)
            {
                _logger.LogError($"Revert To HCP Setting is failed, HTTP status code : {response.StatusCode}");
                return false;
            }
            return true;
        }
        catch (Exception ex) when (ex is HttpRequestException or ArgumentNullException or InvalidOperationException)
        {
            _logger.LogError("Fitting History Revert To HCP Setting, Reason " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Builds the header value as the token's auth type and token joined by a space, for example
    /// Bearer followed by the token string. When telecare connection is supported, the
    /// FittingHistoryTeleCare scope is requested instead of FittingHistory. Only the flag and the
    /// scope are logged, not the token.
    /// </summary>
    private async Task<string> FetchToken()
    {
        bool isConnectToTeleCareEnabled = await IsConnectedWithTeleCare();
        AuthenticationScope authScope = isConnectToTeleCareEnabled ? AuthenticationScope.FittingHistoryTeleCare : AuthenticationScope.FittingHistory;
        var token = await _authenticationService.GetToken(authScope.ToString());
        var authHeader = $"{token.AuthType} {token.Token}";
        _logger.LogWithCustomDimensions(LogLevel.Debug, "Token", new Dictionary<string, string>()
        {
            ["IsConnectToTeleCareEnabled"] = isConnectToTeleCareEnabled.ToString(CultureInfo.CurrentUICulture),
            ["AuthenticationScope"] = authScope.ToString()
        });
        return authHeader;
    }

    private async Task<bool> IsConnectedWithTeleCare()
    {
        return await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsConnectedToTelecareSupported);
    }

    private async Task<string> GetCurrentFittingId()
    {
        var maybeDaGuid = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
        // Throws rather than returning a fallback, so a delete is never sent with an invalid GUID.
        if (!maybeDaGuid.IsValid)
        {
            throw new DigitalAssistantBaseException($"Invalid DA Guid {maybeDaGuid.Object}. Cannot delete data");
        }

        return maybeDaGuid.Object.ToString();
    }
}
