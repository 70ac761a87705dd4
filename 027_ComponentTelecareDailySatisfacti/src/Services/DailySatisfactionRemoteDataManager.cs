/*
 * Sends the daily satisfaction backend calls through the HTTP manager: two GETs that read the
 * questions and the rating, and a POST that sends a rating response. Each request takes its URL
 * from the backend URL service at call time, so it follows environment changes, and carries a
 * freshly fetched authentication token, the correlation header, a JSON patch content type and a
 * 60-second timeout. The GETs wrap content, result state and message into a
 * DailySatisfactionWrapper, while the POST returns the manager's response as is.
 */
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Http.Abstractions;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.Contracts;

namespace Component.Telecare.DailySatisfaction.Services
{
    public class DailySatisfactionRemoteDataManager : IDailySatisfactionRemoteDataManager
    {
        private readonly IHttpManager _httpManager;
        private readonly IAuthenticationService _authenticationService;
        private readonly Component.Telecare.DailySatisfaction.Services.Interfaces.IBackendUrlService _backendUrlService;
        private readonly ICorrelationService _correlationService;
        /// <summary>
        /// 60000 ms, that is 60 seconds per request.
        /// </summary>
        private const int TimeoutInMilliseconds = 60000;
        private readonly string _contentType = "application/json-patch+json";

        public DailySatisfactionRemoteDataManager(IHttpManager httpManager, 
            Component.Telecare.DailySatisfaction.Services.Interfaces.IBackendUrlService backendUrlService, 
            ICorrelationService correlationService,
            IAuthenticationService authenticationService)
        {
            _httpManager = httpManager;
            _backendUrlService = backendUrlService;
            _correlationService = correlationService;
            _authenticationService = authenticationService;
        }

        public async Task<DailySatisfactionWrapper> GetQuestionsAsync()
        {
            var request = new RequestBuilder<Models.DailySatisfaction>()
                .WithUrl(_backendUrlService.DailySatisfactionQuestionsUrl)
                .WithAuthenticationToken(await GetAuthenticationToken())
                .WithContentType(_contentType)
                .WithTimeout(TimeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();

            var response = await _httpManager.GetAsync<Models.DailySatisfaction>(request);
            // The state and message are passed on unchanged, so callers decide what a failed
            // result means; the repository only persists after a Success state.
            return new DailySatisfactionWrapper(response.Content, response.ResultState, response.Message);
        }

        public async Task<DailySatisfactionWrapper> GetRatingAsync()
        {
            // Same endpoint as the rating POST; this call reads the current rating and its date.
            var request = new RequestBuilder<Models.DailySatisfaction>()
                .WithUrl(_backendUrlService.DailySatisfactionRatingUrl)
                .WithAuthenticationToken(await GetAuthenticationToken())
                .WithContentType(_contentType)
                .WithTimeout(TimeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();
            var response = await _httpManager.GetAsync<Models.DailySatisfaction>(request);
            return new DailySatisfactionWrapper(response.Content, response.ResultState, response.Message);
        }

        public async Task<Response<DailySatisfactionQuestion>?> PostRatingAsyc(SatisfactionResponse response)
        {
            var request = new RequestBuilder<SatisfactionResponse>()
                .WithUrl(_backendUrlService.DailySatisfactionRatingUrl)
                .WithContentType(_contentType)
                .WithModel(response)
                .WithAuthenticationToken(await GetAuthenticationToken())
                .WithTimeout(TimeoutInMilliseconds)
                .WithHeaders(_correlationService.GetCorrelationHeader())
                .Build();
            // Deserializes the reply as a DailySatisfactionQuestion; the caller reads its
            // ResultState.
            return await _httpManager.PostAsync<DailySatisfactionQuestion, SatisfactionResponse>(request);
        }

        private async Task<string> GetAuthenticationToken()
        {
          // Requested for every call rather than cached, under the fixed "Telecare" name.
          var authenticationToken = await _authenticationService.GetToken("Telecare");
          // The null-forgiving operators assume a token is returned; a null result or null Token
          // throws NullReferenceException here, before the request is built.
          return authenticationToken!.Token!;
      }
  }
}
