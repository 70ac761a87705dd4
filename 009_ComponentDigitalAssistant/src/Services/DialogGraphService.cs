/*
 * Talks to the dialog graph service for the current environment. Ping and SupportsFullGraph both
 * send a HEAD request to the graph data path. Ping reports only whether that request succeeded,
 * while SupportsFullGraph also reads a response header that advertises full graph support.
 * GetDigitalAssistantRootNode fetches the dialog root with query parameters built from the request
 * model, retries once after a cancellation, and returns null for other exceptions or unsuccessful
 * responses. Every request carries the token read once at construction.
 */
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace Component.DigitalAssistant.Services;

public class DialogGraphService : IDialogGraphService
{
    private readonly ILogger<DialogGraphService> _logger;
    private readonly HttpClient _httpClient;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly string _securityToken;

    private const string FullGraphPath = "graphdata";
    private const string DialogRootPath = "dialogroot";
    private const int HttpRetryDelayInMilliSeconds = 1000;

    public DialogGraphService(HttpClient httpClient, IEnvironmentHandler environmentHandler, ILogger<DialogGraphService> logger)
    {
        _httpClient = httpClient;
        _environmentHandler = environmentHandler;
        _securityToken = DigitalAssistantFacadeTokenService.GetToken();
        _logger = logger;
    }

    /// <summary>
    /// Unlike SupportsFullGraph, any exception here, including one from the environment lookup, is
    /// logged and turned into false.
    /// </summary>
    public async Task<bool> Ping()
    {
        try
        {
            var status = await CallSupportsFullGraph();

            if (!status.IsSuccessStatusCode)
            {
                var content = await status.Content.ReadAsStringAsync();
                _logger.LogDebug($"Fail status code when checking graph support: {status.StatusCode}");
                _logger.LogDebug($"Fail status message when checking graph support: {content}");
            }

            return status.IsSuccessStatusCode;
        }
        catch (Exception e)
        {
            _logger.LogError($"Exception when checking Graph support {e.Message}");
            return false;
        }
    }

    public async Task<bool> SupportsFullGraph()
    {
        var status = await CallSupportsFullGraph();

        if (!status.IsSuccessStatusCode)
        {
            _logger.LogDebug($"Unsuccessful response received while checking for the full graph support");
            return false;
        }

        // A missing header leaves values null, so TryParse gets null and yields false; only text
        // that parses as a boolean, such as "true" or "True", gives true. Exceptions from the
        // request are not caught in this method.
        status.Headers.TryGetValues("FullDialogGraphSupport", out var values);
        bool.TryParse(values?.FirstOrDefault(), out var supportsFullRemote);
        return supportsFullRemote;
    }

    private async Task<HttpResponseMessage> CallSupportsFullGraph()
    {
        var dialogEndpoints = DraladexUseCaseApiConfiguration.GetDialogGraphUrl(await _environmentHandler.GetCurrentEnvironment());
        // The path is appended without a separator, so the configured URL must already end with
        // one.
        var fullGraphPath = $"{dialogEndpoints}{FullGraphPath}";

        var requestMessage = new HttpRequestMessage(HttpMethod.Head, fullGraphPath);
        requestMessage.Headers.Add("Authorization", _securityToken);

        var statusResponse = await _httpClient.SendAsync(requestMessage);
        return statusResponse;
    }

    public async Task<DialogRootGraphData> GetDigitalAssistantRootNode(DigitalAssistantNodeRequestModel digitalAssistantNodeRequestModel)
    {
        // This lookup sits outside the try, so its exceptions reach the caller.
        var dialogEndpoints = DraladexUseCaseApiConfiguration.GetDialogGraphUrl(await _environmentHandler.GetCurrentEnvironment());
        var dialogRootEndpoint = $"{dialogEndpoints}{DialogRootPath}";

        HttpResponseMessage response;
        try
        {
            var requestMessageFirstTry = GetDialogRootRequestMessage(digitalAssistantNodeRequestModel, dialogRootEndpoint);

            response = await _httpClient.SendAsync(requestMessageFirstTry);
        }
        catch (TaskCanceledException)
        {
            await Task.Delay(HttpRetryDelayInMilliSeconds);

            var requestMessageSecondTry = GetDialogRootRequestMessage(digitalAssistantNodeRequestModel, dialogRootEndpoint);

            response = await _httpClient.SendAsync(requestMessageSecondTry);
        }
        catch (Exception)
        {
            return null;
        }

        // A 304 Not Modified answer to an If-None-Match request falls outside 200–299, so a
        // matching Etag also yields null.
        if (!response.IsSuccessStatusCode)
        {
            return null;
        }

        return JsonConvert.DeserializeObject<DialogRootGraphData>(await response.Content.ReadAsStringAsync());
    }

    private HttpRequestMessage GetDialogRootRequestMessage(DigitalAssistantNodeRequestModel digitalAssistantNodeRequestModel, string dialogRootPath)
    {
        // QueryParamBuilder URL-encodes the values; each key is added once, since a repeated key
        // would throw.
        var queryParams = QueryParamBuilder.New.Add("rightHiType", digitalAssistantNodeRequestModel.RightHiTypeUri)
            .Add("leftHiType", digitalAssistantNodeRequestModel.LeftHiTypeUri).Add("language", digitalAssistantNodeRequestModel.Language)
            .Add("appVersion", digitalAssistantNodeRequestModel.AppVersion)
            .Add("firmwareVersion", digitalAssistantNodeRequestModel.HAFirmwareVersion)
            .Add("dialogRootNodeName", digitalAssistantNodeRequestModel.BeginingNode)
            .Add("streamingSource", digitalAssistantNodeRequestModel.StreamingSource.ToString()).Build();

        var builder = new UriBuilder(dialogRootPath) { Query = queryParams };
        var requestMessage = new HttpRequestMessage(HttpMethod.Get, builder.Uri);
        requestMessage.Headers.Add("Authorization", _securityToken);
        requestMessage.Headers.Add("DigitalAssistantVersion", GetVersion());

        if (!string.IsNullOrEmpty(digitalAssistantNodeRequestModel.Etag))
        {
            requestMessage.Headers.Add("If-None-Match", digitalAssistantNodeRequestModel.Etag);
        }

        return requestMessage;
    }
    private string GetVersion()
    {
        // AssemblyQualifiedName reads "Type, Assembly, Version=..., Culture=...,
        // PublicKeyToken=...". Skipping to the first comma and then past the comma and space
        // leaves the assembly display name, which AssemblyName parses to get the version.
        var assemblyName = new AssemblyName(new string(GetType().AssemblyQualifiedName.SkipWhile(c => c != ',').Skip(2).ToArray()));
        return assemblyName.Version?.ToString();
    }
}
