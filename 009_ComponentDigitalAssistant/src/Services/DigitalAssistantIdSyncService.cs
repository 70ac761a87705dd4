/*
 * Registers the digital assistant GUID with a patient service through an authorized HTTP POST. It
 * records success in IsDaIdSyncedToPatientService, so later calls return at once. Before sending,
 * the stored readiness flag, the ConnectDaToTelecare branding feature and a non-empty GUID are all
 * required, and a token must be obtained. The returned bool is false only when the POST fails or
 * an exception escapes. Unmet preconditions, an already completed sync and a missing token all
 * return true.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Services;

/// <inheritdoc cref="IDigitalAssistantIdSyncService" />
public class DigitalAssistantIdSyncService : IDigitalAssistantIdSyncService
{
    private readonly IAuthenticationService _authenticationService;
    private readonly IBrandingService _brandingService;
    private readonly IConfigurationService _configurationService;
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly ILogger<DigitalAssistantIdSyncService> _logger;
    private readonly HttpClient _httpClient;

    public DigitalAssistantIdSyncService(HttpClient httpClient,
        IConfigurationService configurationService,
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        IBrandingService brandingService,
        IEnvironmentHandler environmentHandler,
        ILogger<DigitalAssistantIdSyncService> logger,
        IAuthenticationService authenticationService)
    {
        _httpClient = httpClient;
        _configurationService = configurationService;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _brandingService = brandingService;
        _environmentHandler = environmentHandler;
        _logger = logger;
        _authenticationService = authenticationService;
    }

    public async Task<bool> SyncDigitalAssistantToPatientId()
    {
        try
        {
            _logger.LogDebug("Trying to sync DigitalAssistant Id to patientService");
            // Once true, no further requests are made until something resets this key, such as
            // ClearDigitalAssistantInfo setting it to false.
            var isDigitalAssistantIdSynced = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsDaIdSyncedToPatientService);

            if (isDigitalAssistantIdSynced)
            {
                _logger.LogDebug($"Digital Assistant Id is already synced, skipping sync");
                return true;
            }

            // This may read the GUID from the hearing aids and cache it when configuration holds
            // Guid.Empty.
            var digitalAssistantGuid = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
            var isDigitalAssistantAvailable = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant);
            var isSyncDigitalAssistantToTelecareFeatureEnabled = await IsSyncDigitalAssistantToTelecareFeatureEnabled();
            // A failed read and a read that returned Guid.Empty are treated the same.
            var isDigitalAssistantIdEmpty = digitalAssistantGuid.IsValid == false || digitalAssistantGuid.Object == Guid.Empty;
            if (!isDigitalAssistantAvailable
                || !isSyncDigitalAssistantToTelecareFeatureEnabled
                || isDigitalAssistantIdEmpty)
            {
                _logger.LogDebug("Precondition to sync DigitalAssistant Id failed:" +
                                 $"isDigitalAssistantAvailable: {isDigitalAssistantAvailable}" +
                                 $"ConnectDaToTelecareEnabled: {isSyncDigitalAssistantToTelecareFeatureEnabled} " +
                                 $"DigitalAssistant Guid empty: {isDigitalAssistantIdEmpty}");

                // Returns true even though nothing was sent, so an unmet precondition is not
                // reported as a failure.
                return true;
            }

            // FetchToken returns an empty string on any failure, which ends the sync here with
            // true.
            var token = await FetchToken();
            if (string.IsNullOrWhiteSpace(token))
            {
                return true;
            }

            // Set before the POST and left true even when the POST then fails.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsConnectedToTelecareSupported, true);
            var result = await SyncDigitalAssistantIdWithPatientService(digitalAssistantGuid.Object, token);

            if (!result)
            {
                _logger.LogDebug("Failed to Sync DaGuid to Patient Service");
                return false;
            }

            // Set only after a success status, so a failed POST lets a later call try again.
            await _configurationService.SetConfiguration(ConfigurationKeys.IsDaIdSyncedToPatientService, true);
            _logger.LogDebug("Syncing Digital Assistant Id was successful");

            return true;
        }
        catch (Exception ex)
        {
            _logger.LogError("Failed to Sync DigitalAssistant Id to patientService " + ex.Message);
            return false;
        }
    }

    private async Task<bool> IsSyncDigitalAssistantToTelecareFeatureEnabled()
    {
        return await _brandingService.GetFeatureStatus(Constants.ConnectDaToTelecareFeatureKey) is FeatureStatus.Enabled;
    }

    private async Task<bool> SyncDigitalAssistantIdWithPatientService(Guid digitalAssistantGuid, string token)
    {
        try
        {
            // The GUID is formatted with ToString(), giving the default hyphenated 8-4-4-4-12 hex
            // form.
            var url = DraladexUseCaseApiConfiguration.SyncDaIdUrl(await _environmentHandler.GetCurrentEnvironment(), digitalAssistantGuid.ToString());
            var message = new HttpRequestMessage(HttpMethod.Post, url);
            // The value already carries the scheme prefix built by FetchToken, for example "Bearer
            // abc".
            message.Headers.Add("Authorization", token);

            var response = await _httpClient.SendAsync(message);

            // Any 2xx status counts as success; the response body is not read.
            if (response.IsSuccessStatusCode)
            {
                return true;
            }

            _logger.LogError($"Failed to Sync Digital Assistant Id with Patient service : {response.StatusCode}");
            return false;
        }
        catch (Exception ex)
        {
            _logger.LogError("Sync Digital Assistant Id has failed with client exception: Reason: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Joins AuthType and Token with one space. The IsConnectedToTelecareSupported value is read
    /// only for the log entry. Any exception, including one from GetToken, yields string.Empty.
    /// </summary>
    private async Task<string> FetchToken()
    {
        try
        {
            var isConnectToTeleCareEnabled = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsConnectedToTelecareSupported);
            var token = await _authenticationService.GetToken(AuthenticationScope.Connectivity.ToString(), false);
            var bearerToken = $"{token.AuthType} {token.Token}";

            _logger.LogWithCustomDimensions(LogLevel.Debug, "Token", new Dictionary<string, string>
            {
                { "IsConnectToTeleCareEnabled", isConnectToTeleCareEnabled.ToString(CultureInfo.CurrentUICulture) },
                { "AuthenticationScope", AuthenticationScope.Connectivity.ToString() }
            });

            return bearerToken;
        }
        catch
        {
            _logger.LogError("Cannot obtain TeleCare token!");
            return string.Empty;
        }
    }
}
