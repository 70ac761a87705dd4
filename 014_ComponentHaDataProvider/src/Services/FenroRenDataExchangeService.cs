/*
 * Pushes consent and wearing-time data to a partner HTTP API as JSON POST requests with Basic
 * authentication. Each push resolves the base address from configuration, builds the Authorization
 * value through the authentication helper and sends with a named client from the factory. Consent
 * sharing first gets validated serial numbers from the hearing-aids service and turns any failure
 * into ConsentNotSetException. Wearing-time sharing runs only when the stored consent flag is true
 * and reports its outcome through WearingTimePushResult. RequestWearingTimePush only raises
 * WearingTimePushRequested and sends nothing itself.
 */
using System.Net.Http.Headers;
using System.Text;

using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Utils;

using Microsoft.Extensions.Logging;

using Newtonsoft.Json;

using Environment = Component.Contracts.Models.Environment;

namespace Component.HaDataProvider.Services;

public class FenroRenDataExchangeService : IWearingTimeDataExchangeService, IConsentDataExchangeService
{
    private readonly IConfigurationService _configurationService;
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly IAuthenticationHelper _authenticationHelper;
    private readonly IDateTimeHelper _dateTimeHelper;
    private readonly IHearingAidsDetailsService _hearingAidsDetailsService;
    private readonly ILogger<FenroRenDataExchangeService> _logger;

    /// <summary>
    /// Relative paths, resolved against the client's BaseAddress.
    /// </summary>
    private const string FenroRenConsentPush = "api/data-provider/fenroren/consent";
    private const string FenroRenWearingTimePush = "api/data-provider/fenroren/wearing-time";

    public event EventHandler<bool> WearingTimePushResult;
    public event EventHandler WearingTimePushRequested;

    public FenroRenDataExchangeService(
        IConfigurationService configurationService,
        IHttpClientFactory httpClientFactory,
        ILogger<FenroRenDataExchangeService> logger,
        IAuthenticationHelper authenticationHelper,
        IDateTimeHelper dateTimeHelper,
        IHearingAidsDetailsService hearingAidsDetailsService)
    {
        _configurationService = configurationService;
        _httpClientFactory = httpClientFactory;
        _authenticationHelper = authenticationHelper;
        _dateTimeHelper = dateTimeHelper;
        _logger = logger;

        _hearingAidsDetailsService = hearingAidsDetailsService;
    }

    public void RequestWearingTimePush()
    {
        WearingTimePushRequested?.Invoke(this, EventArgs.Empty);
    }

    public async Task ShareConsentDataAsync(bool isConsentGranted)
    {
        // The serial numbers come from configuration, or from the connected hearing system when
        // the stored ones are not yet valid.
        var hearingAidsDetails = await _hearingAidsDetailsService.GetHearingAidsSerialNumbersAsync();

        // Fails before any HTTP call when validation fails; it logs first, and the exception
        // carries the consent value that was meant to be set.
        if (!hearingAidsDetails.AreSerialNumbersValid)
        {
            var message = $"Serial Number validation failed. Consent cannot be set to {isConsentGranted}";
            _logger.LogError(message);
            throw new ConsentNotSetException(isConsentGranted, message);
        }

        // CreateDateTime is stamped in UTC through the injected clock.
        var consent = new FenroRenConsentDto
        {
            IsConsentGranted = isConsentGranted,
            LeftSerialNumber = hearingAidsDetails.LeftSerialNumber,
            RightSerialNumber = hearingAidsDetails.RightSerialNumber,
            CreateDateTime = _dateTimeHelper.UtcNow()
        };

        var isConsentDataPushed = await SendConsentDataAsync(consent);

        // SendConsentDataAsync reports failure as false instead of throwing, so it becomes an
        // exception here; for isConsentGranted false the message reads "Consent cannot be set to
        // False".
        if (isConsentDataPushed is false)
        {
            throw new ConsentNotSetException(isConsentGranted, $"Consent cannot be set to {isConsentGranted}");
        }
    }

    /// <summary>
    /// Returns true only for a success status code; a non-success response or any exception during
    /// the send is logged and gives false. The base URL and token are resolved before the try.
    /// Errors there reach the caller, including the UriFormatException that an empty base URL
    /// raises in the Uri constructor.
    /// </summary>
    private async Task<bool> SendConsentDataAsync(FenroRenConsentDto fenroRenConsent)
    {
        var sDataProviderApiBaseUrl = await GetRtAppApiBaseUrl();
        var basicAuthToken = await _authenticationHelper.GetBasicAuthToken();

        using var client = _httpClientFactory.CreateClient("haDataProvider");
        client.BaseAddress = new Uri(sDataProviderApiBaseUrl);
        try
        {
            HttpRequestMessage request = new(HttpMethod.Post, FenroRenConsentPush)
            {
                Headers = { Authorization = AuthenticationHeaderValue.Parse(basicAuthToken) },
                Content = new StringContent(JsonConvert.SerializeObject(fenroRenConsent), Encoding.UTF8, "application/json")
            };
            var httpResponse = await client.SendAsync(request);
            if (!httpResponse.IsSuccessStatusCode)
            {
                // The body is read only to add detail to the log entry; null content leaves it
                // empty.
                var errorResponse = string.Empty;
                if (httpResponse.Content is not null)
                {
                    errorResponse = await httpResponse.Content.ReadAsStringAsync();
                }

                _logger.LogError("Consent data push to hear.com has failed " + errorResponse);
                return false;
            }
        }
        catch (Exception exception)
        {
            _logger.LogError("Push consent failed " + exception.Message);
            return false;
        }

        return true;
    }

    public async Task ShareWearingTimeDataAsync(Dictionary<string, WearingTimeData> wearingTimeData)
    {
        // Without stored consent the method returns quietly and raises no WearingTimePushResult
        // event.
        var isConsentAvailable = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.ConsentGrantedForFenroRen);

        if (!isConsentAvailable)
        {
            return; // Cancel the sharing when no consent
        }

        var sDataProviderApiBaseUrl = await GetRtAppApiBaseUrl();
        var basicAuthToken = await _authenticationHelper.GetBasicAuthToken();

        using var client = _httpClientFactory.CreateClient("haDataProvider");
        client.BaseAddress = new Uri(sDataProviderApiBaseUrl);

        try
        {
            // The dictionary is serialized whole, so its keys become JSON property names.
            HttpRequestMessage sendingRequest = new(HttpMethod.Post, FenroRenWearingTimePush)
            {
                Headers = { Authorization = AuthenticationHeaderValue.Parse(basicAuthToken) },
                Content = new StringContent(JsonConvert.SerializeObject(wearingTimeData),
                Encoding.UTF8, "application/json")
            };

            // Because the one-second delay starts alongside the send, the result event fires no
            // sooner than one second after sending starts, even when the response is fast; a slow
            // response just extends the wait.
            var sendAsyncTask = client.SendAsync(sendingRequest);
            var delayTask = Task.Delay(1000);

            await Task.WhenAll(sendAsyncTask, delayTask);

            // The task has already completed after WhenAll, so Result does not block; a faulted
            // send would already have thrown at WhenAll.
            var httpResponse = sendAsyncTask.Result;

            if (!httpResponse.IsSuccessStatusCode)
            {
                var errorResponse = string.Empty;
                if (httpResponse.Content is not null)
                {
                    errorResponse = await httpResponse.Content.ReadAsStringAsync();
                }

                _logger.LogError("Wearing time data push to hear.com has failed " + errorResponse);
            }

            // Raised for both outcomes: true on a success status code, false otherwise.
            WearingTimePushResult?.Invoke(this, httpResponse.IsSuccessStatusCode);
        }
        catch (Exception exception)
        {
            // Any exception here, including a faulted send, is logged and reported as false rather
            // than thrown again.
            _logger.LogError("Push wearing time data failed " + exception.Message);
            WearingTimePushResult?.Invoke(this, false);
        }
    }

    /// <summary>
    /// The configured partner address, else maps the configured environment to its base URL, or an empty string for
    /// any other value.
    /// </summary>
    private async Task<string> GetRtAppApiBaseUrl()
    {
        if (await _configurationService.GetConfiguration(ConfigurationConstant.RtAppApiBaseUrl) is { } configured)
            return configured;
        var environment = await _configurationService.GetConfiguration<Environment>(GlobalConfigurationKeys.Environment);

        switch (environment)
        {
            case Environment.Dev:
                return ConfigurationConstant.RtAppApiBaseUrlDev;

            case Environment.Staging:
                return ConfigurationConstant.RtAppApiBaseUrlStaging;

            case Environment.Prod:
                return ConfigurationConstant.RtAppApiBaseUrlProd;

            default:
                return string.Empty;
        }
    }
}
