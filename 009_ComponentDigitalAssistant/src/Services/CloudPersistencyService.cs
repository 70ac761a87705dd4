/*
 * Reads and writes two kinds of per-assistant data in cloud storage: an OriginalFittingSetting and
 * a chatbot backend state held as untyped JSON. Each call resolves the current environment to pick
 * the base URL and appends the id as the last path segment. Each request carries, in its
 * Authorization header, the token fetched once at construction. Reads return null on any status
 * but 200 or on any exception. Writes POST the value as JSON and log exceptions instead of
 * throwing them.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Services;

public class CloudPersistencyService : ICloudPersistencyService
{
    private readonly HttpClient _httpClient;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly ILogger<CloudPersistencyService> _logger;
    /// <summary>
    /// Fetched once in the constructor and reused unchanged for every request this instance sends.
    /// </summary>
    private readonly string _securityToken;

    public CloudPersistencyService(HttpClient httpClient, IEnvironmentHandler environmentHandler, ILogger<CloudPersistencyService> logger)
    {
        _httpClient = httpClient;
        _environmentHandler = environmentHandler;
        _logger = logger;
        _securityToken = DigitalAssistantFacadeTokenService.GetToken();
    }

    public async Task<OriginalFittingSetting> GetOriginalFittingSetting(string digitalAssistantId)
    {
        try
        {
            // The environment is looked up on every call, so a change of environment takes effect
            // on the next request without a new instance.
            var cloudOriginalFittingUrl =
                DraladexUseCaseApiConfiguration.GetCloudPersistencyOriginalFittingUrl(
                    await _environmentHandler.GetCurrentEnvironment());

            var getOriginalFittingEndpoint = $"{cloudOriginalFittingUrl}/{digitalAssistantId}";
            var request = GetRequestMessage(getOriginalFittingEndpoint);
            var httpResult = await _httpClient.SendAsync(request);

            // Only exactly 200 counts; a 204 or any other 2xx response also yields null, the same
            // result as a failure.
            if (httpResult.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<OriginalFittingSetting>(await httpResult.Content.ReadAsStringAsync());
            }

            return null;
        }
        catch (Exception e)
        {
            // Exceptions from the environment lookup, the request or deserialization all end here,
            // so callers see null rather than an error.
            _logger.LogError($"Could not retrieve OriginalFittingSetting from CloudPersistencyService. Reason: {e.Message}");
            return null;
        }
    }

    public async Task StoreOriginalFittingSetting(string digitalAssistantId, OriginalFittingSetting originalFittingSetting)
    {
        try
        {
            var cloudOriginalFittingUrl =
                DraladexUseCaseApiConfiguration.GetCloudPersistencyOriginalFittingUrl(
                    await _environmentHandler.GetCurrentEnvironment());

            var storeOriginalFittingEndpoint = $"{cloudOriginalFittingUrl}/{digitalAssistantId}";
            // CreatePostRequestMessage serializes the setting to JSON; exceptions are logged below
            // and not rethrown to the caller.
            var request = CreatePostRequestMessage(storeOriginalFittingEndpoint, originalFittingSetting);
            var httpResult = await _httpClient.SendAsync(request);
        }
        catch (Exception e)
        {
            _logger.LogError($"Could not store OriginalFittingSetting to CloudPersistencyService. Reason: {e.Message}");
        }
    }

    public async Task<object> GetChatbotBackendState(string digitalAssistantGuid)
    {
        try
        {
            var chatbotBackendStateUrl =
                DraladexUseCaseApiConfiguration.GetCloudPersistencyBackendStateUrl(
                    await _environmentHandler.GetCurrentEnvironment());

            var getChatbotBackendStateEndpoint = $"{chatbotBackendStateUrl}/{digitalAssistantGuid}";
            var request = GetRequestMessage(getChatbotBackendStateEndpoint);
            var httpResult = await _httpClient.SendAsync(request);

            if (httpResult.StatusCode == HttpStatusCode.OK)
            {
                // Without a target type Json.NET returns its token model, such as a JObject for a
                // JSON object, which StoreChatbotBackendState can serialize back to JSON.
                return JsonConvert.DeserializeObject(await httpResult.Content.ReadAsStringAsync());
            }

            return null;
        }
        catch (Exception e)
        {
            _logger.LogError($"Could not retrieve ChatbotBackendState from CloudPersistencyService. Reason: {e.Message}");
            return null;
        }
    }

    public async Task StoreChatbotBackendState(string digitalAssistantGuid, object backendState)
    {
        try
        {
            var chatbotBackendStateUrl =
                DraladexUseCaseApiConfiguration.GetCloudPersistencyBackendStateUrl(
                    await _environmentHandler.GetCurrentEnvironment());

            var storeChatbotBackendStateEndpoint = $"{chatbotBackendStateUrl}/{digitalAssistantGuid}";
            var request = CreatePostRequestMessage(storeChatbotBackendStateEndpoint, backendState);
            var httpResult = await _httpClient.SendAsync(request);
        }
        catch (Exception e)
        {
            _logger.LogError($"Could not store ChatbotBackendState to CloudPersistencyService, Reason: {e.Message}");
        }
    }

    private HttpRequestMessage CreatePostRequestMessage(string endpoint, object content)
    {
        // The token is used as the whole Authorization header value, with no scheme prefix added
        // here; the body is UTF-8 JSON.
        return new HttpRequestMessage(HttpMethod.Post, endpoint)
        {
            Headers = { { "Authorization", _securityToken } },
            Content = new StringContent(JsonConvert.SerializeObject(content), Encoding.UTF8, "application/json")
        };
    }

    private HttpRequestMessage GetRequestMessage(string endpoint)
    {
        return new HttpRequestMessage(HttpMethod.Get, endpoint)
        {
            Headers = { { "Authorization", _securityToken } }
        };
    }
}
