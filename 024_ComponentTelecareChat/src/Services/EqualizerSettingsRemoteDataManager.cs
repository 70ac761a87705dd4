/*
 * Calls the backend for equalizer settings. One request fetches a settings record by its id, and
 * the other posts a status message after settings with that id have been applied. Each request is
 * built the same way: a fresh "Telecare" token fetched on every call, a correlation header named
 * after the operation, a JSON-patch content type and a 60-second timeout. The HTTP manager's
 * result state and message are passed back to the caller.
 */
using System.Threading.Tasks;
using Component.Contracts;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.HttpManager;
using Component.Http.Abstractions;
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    /// <summary>
    /// The equalizer remote data manager
    /// </summary>
    public class EqualizerSettingsRemoteDataManager : IEqualizerSettingsRemoteDataManager
    {
        private readonly Component.Http.Services.Contracts.IHttpManager _httpManager;
        private readonly IAuthenticationTokenProvider _authenticationTokenProvider;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;
        private readonly IAuthenticationService _authenticationService;
        /// <summary>
        /// 60000 ms is 60 seconds, and both requests use it.
        /// </summary>
        private const int _timeoutInMilliseconds = 60000;
        private readonly string _contentType = "application/json-patch+json";

        /// <summary>
        /// The constructor
        /// </summary>
        public EqualizerSettingsRemoteDataManager(Component.Http.Services.Contracts.IHttpManager httpManager, IBackendUrlService backendUrlService, ICorrelationService correlationService, IAuthenticationService authenticationService)
        {
            _httpManager = httpManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
            _authenticationService = authenticationService;
        }

        /// <inheritdoc/>
        public async Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid)
        {
            // The id is added as a path segment. For example, a base URL ending in "/settings" and
            // the id "abc" give "/settings/abc".
            var url = _backendUrlService.EqualizerSettingsUrl + "/" + settingsUuid;
            var request = new RequestBuilder<EqualizerSettings>()
                                .WithUrl(url)
                                .WithAuthenticationToken((await _authenticationService.GetToken("Telecare", false)).Token)
                                .WithHeaders(_correlationService.GetCorrelationHeader("App.GetEqualizerSettings"))
                                .WithContentType(_contentType)
                                .WithTimeout(_timeoutInMilliseconds)
                                .Build();

            // Content, state and message are copied into the wrapper without checks, so on failure
            // the content is whatever the HTTP manager returned.
            var reponse = await _httpManager.GetAsync<EqualizerSettings>(request);
            return  new EqualizerSettingsWrapper(reponse.Content, reponse.ResultState, reponse.Message);
        }

        /// <inheritdoc/>
        public async Task<Response> PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string updateMessage)
        {
            // Here the backend URL is a format template, and the id replaces its "{0}" placeholder
            // instead of being added to the end.
            var url = string.Format(_backendUrlService.ApplyEqualizerSettingUrl, settingsUuid);
            var remoteTuningMessage = new RemoteTuningMessage() { Message = updateMessage };
            var request = new RequestBuilder<RemoteTuningMessage>()
                                .WithUrl(url)
                                .WithAuthenticationToken((await _authenticationService.GetToken("Telecare", false)).Token)
                                .WithHeaders(_correlationService.GetCorrelationHeader("App.PostEqualizerSettings"))
                                .WithContentType(_contentType)
                                .WithTimeout(_timeoutInMilliseconds)
                                .WithModel(remoteTuningMessage)
                                .Build();
            // The HTTP manager's Response is returned as it is, so callers check its state
            // themselves.
            var reponse = await _httpManager.PostAsync(request);
            return reponse;
        }
    }
}
