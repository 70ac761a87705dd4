/*
 * Talks to the lessons backend for one list request and one rating request. Each method reads its
 * URL from the backend URL service, gets a token for each call, builds a request with a shared
 * content type, timeout and a correlation header, and sends it through the HTTP manager. The
 * response is wrapped in a HearingLessonDataWrapper, and a null response becomes the Exception
 * state with null content, message and headers.
 */
namespace Component.Telecare.Lessons.Services;

using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Http.Abstractions;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;

public class HearingLessonDetailRemoteDataManager : IHearingLessonDetailRemoteDataManager
{
    /// <summary>
    /// 150000 ms is 150 seconds, used by both requests.
    /// </summary>
    private const int TimeoutInMilliseconds = 150000;

    private readonly IBackendUrlService _backendUrlService;
    private readonly ICorrelationService _correlationService;
    private readonly IHttpManager _httpManager;
    private readonly IAuthenticationService _authenticationService;
    /// <summary>
    /// The same JSON patch content type is sent on the GET and on the POST.
    /// </summary>
    private readonly string _contentType = "application/json-patch+json";

    public HearingLessonDetailRemoteDataManager(
        IHttpManager httpManager,
        IAuthenticationService authenticationService,
        IBackendUrlService backendUrlService,
        ICorrelationService correlationService)
    {
        _httpManager = httpManager;
        _authenticationService = authenticationService;
        _backendUrlService = backendUrlService;
        _correlationService = correlationService;
    }

    public async Task<HearingLessonDataWrapper> Get()
    {
        // The URL is read on each call, so it follows whatever BaseUri the backend URL service
        // holds at that moment.
        var url = _backendUrlService.HearingLessonsUrl;
        var authenticationToken = await GetAuthenticationToken();

        // The correlation header is tagged "TelecareLessons" here and "TelecareLessonsRating" on
        // the rating request, so the two calls can be told apart.
        var request = new RequestBuilder<List<HearingLessonDetail>>()
            .WithUrl(url)
            .WithAuthenticationToken(authenticationToken)
            .WithContentType(_contentType)
            .WithTimeout(TimeoutInMilliseconds)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLessons"))
            .Build();

        var response = await _httpManager.GetAsync<List<HearingLessonDetail>>(request);

        // On a null response the content is null and the state falls back to Exception. The
        // repository only iterates the lessons when the state is Success.
        return new HearingLessonDataWrapper(response?.Content, response?.ResultState ?? HttpOperationResultState.Exception, response?.Message)
        {
            Headers = response?.Headers
        };
    }

    /// <summary>
    /// A new token is requested for every Get and Save call, with the same "Telecare" name and
    /// false flag.
    /// </summary>
    private async Task<string> GetAuthenticationToken()
    {
        var token = await _authenticationService.GetToken("Telecare", false);
        return token.Token;
    }


    public async Task<HearingLessonDataWrapper> Save(HearingLessonRating hearingLessonRating)
    {
        var url = _backendUrlService.HearingLessonsRatingUrl;
        var authenticationToken = await GetAuthenticationToken();

        var request = new RequestBuilder<HearingLessonRating>()
            .WithUrl(url)
            .WithAuthenticationToken(authenticationToken)
            .WithModel(hearingLessonRating)
            .WithContentType(_contentType)
            .WithTimeout(TimeoutInMilliseconds)
            .WithHeaders(_correlationService.GetCorrelationHeader("TelecareLessonsRating"))
            .Build();

        var response = await _httpManager.PostAsync(request);

        // The rating response carries no lessons, so the list is null. Callers read only the
        // state, message and headers.
        return new HearingLessonDataWrapper(null, response?.ResultState ?? HttpOperationResultState.Exception, response?.Message)
        {
            Headers = response?.Headers
        };
    }
}
