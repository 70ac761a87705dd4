/*
 * Posts a request to the ML solution endpoint and returns the parsed reply, or null. Each call
 * resolves the URL for the current environment, picks an auth scope from the telecare
 * configuration flag and fetches a token. It then attaches data-collection properties to the
 * request before sending it. Every failure path logs and returns null, whether it is a non-success
 * status, an empty body or any thrown exception, so callers must handle null.
 */
using System.Net;
using Newtonsoft.Json;
using System.Text;
using Microsoft.Extensions.Logging;
using Component.Contracts;
using Component.Core.Logging;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.Contracts.Models;

namespace Component.DigitalAssistant.Services;

public class MlBackendService(
    HttpClient httpClient,
    IAuthenticationService authenticationService,
    ILogger<MlBackendService> logger,       
    IDataCollectionDecorator dataCollectionDecorator,
    IEnvironmentHandler environmentHandler,
    IConfigurationService configurationService) : IMlBackendService
{

    public async Task<MlResponse> GetSolutionAsync(MlRequest mlRequest)
    {
        try
        {
            var url = DraladexUseCaseApiConfiguration.GetMlSolutionUrl(await environmentHandler.GetCurrentEnvironment());
            bool isConnectToTeleCareEnabled = await IsConnectedWithTeleCare();
            // With telecare support configured true the PhsApi scope is used, otherwise
            // ApiNonPatient; the scope's string form is what GetToken receives.
            var authScope = isConnectToTeleCareEnabled ? AuthenticationScope.PhsApi : AuthenticationScope.ApiNonPatient;
            var tokenResponse = await authenticationService.GetToken(authScope.ToString(), false);
            // The header value is the auth type and the token joined by one space, in that order.
            var token = $"{tokenResponse.AuthType} {tokenResponse.Token}";

            // This overwrites a property on the caller's request object, so the properties stay
            // set on it after the call and are part of the serialized body below.
            mlRequest.DataCollectionProperties = await dataCollectionDecorator.GetDataCollectionProperties();
            logger.LogWithCustomDimensions(LogLevel.Debug, "ml-solution request context", new Dictionary<string, string>
            {
                { "ApiUrl", url.ToString() },
                { "IsConnectToTeleCareEnabled", isConnectToTeleCareEnabled.ToString() },
                { "AuthenticationScope", authScope.ToString() },
                { "ConsentVersion", mlRequest.DataCollectionProperties.ConsentVersion},
                { "AppVersion", mlRequest.DataCollectionProperties.AppVersion},
                { "ClientId", mlRequest.DataCollectionProperties.ClientId }
            });

            var request = new HttpRequestMessage(HttpMethod.Post, url)
            { Content = new StringContent(JsonConvert.SerializeObject(mlRequest), Encoding.UTF8, "application/json") };
            request.Headers.Add("Authorization", token);

            var response = await httpClient.SendAsync(request); 

            if (!response.IsSuccessStatusCode)
            {
                logger.LogError($"ML Backend call failed on backend");
                return null;
            }
            
            // A missing content length does not count as zero, so a body whose length is unknown
            // still goes on to be read and deserialized.
            if (response.Content == null || response.Content?.Headers?.ContentLength == 0)
            {
                var req = JsonConvert.SerializeObject(mlRequest);
                logger.LogDebug($"ml-solution is null for the request:{req}");
                return null;
            }
            
            return JsonConvert.DeserializeObject<MlResponse>(await response.Content.ReadAsStringAsync());
        }
        catch (Exception e)
        {
            logger.LogError("ML Backend call failed with client exception, Reason: " + e.Message);
            return null;
        }
    }
    
    private async Task<bool> IsConnectedWithTeleCare()
    {
        bool isTeleCareEnabled = await configurationService.GetConfiguration<bool>(ConfigurationKeys.IsConnectedToTelecareSupported);
        logger.LogDebug($"Is telecare supported: {isTeleCareEnabled}");
        return isTeleCareEnabled;
    }
}
