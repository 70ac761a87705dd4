/*
 * Requests the care professional's details from the backend's HcpUrl with a token obtained for
 * Telecare. It wraps the response content, result state and message as returned, without caching
 * anything.
 */
using Component.Contracts;
using Component.Http.Abstractions;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Fetches the care professional's details with the Telecare token.
    /// </summary>
    public class AudiologistRemoteDataManager : IAudiologistRemoteDataManager
    {
        /// <summary>
        /// 60000 milliseconds, so a request may wait up to one minute before it times out.
        /// </summary>
        private const int TimeoutInMilliseconds = 60000;
        private readonly IHttpManager _httpManager;
        private readonly IAuthenticationService _authenticationService;
        private readonly BackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;

        public AudiologistRemoteDataManager(IHttpManager httpManager, IAuthenticationService authenticationService,
            BackendUrlService backendUrlService, ICorrelationService correlationService)
        {
            _httpManager = httpManager;
            _authenticationService = authenticationService;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
        }

        public async Task<HcpInformationWrapper> Get()
        {
            var token = await _authenticationService.GetToken("Telecare", false);
            // The request is rebuilt on every call, so each fetch carries the token and
            // correlation header obtained just before it.
            var request = new RequestBuilder<HcpInformation>()
                .WithUrl(_backendUrlService.HcpUrl)
                .WithAuthenticationToken(token.Token)
                .WithTimeout(TimeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader("App.GetHcpDetails"))
                .Build();
            var response = await _httpManager.GetAsync<HcpInformation>(request);
            // No check is made on the result state here; callers read ResultState to tell whether
            // the content can be used.
            return new HcpInformationWrapper(response.Content, response.ResultState, response.Message);
        }
    }
}
