/*
 * Talks to the chat backend over HTTP: it fetches a page of messages, posts a user message and
 * marks messages as read. Each call reads its URL from IBackendUrlService at call time, so it
 * follows base URI changes. Each call also fetches a fresh authentication token and sends the
 * JSON-patch content type, a 60-second timeout and a correlation header named for the operation.
 * HTTP results are handed back wrapped or as they are.
 */
using Component.Contracts;
using Component.Http.Abstractions;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services;

public class ChatRemoteDataManger : IChatRemoteDataManager
{
    /// <summary>
    /// 60_000 ms is 60 seconds, applied to every request built here.
    /// </summary>
    private const int _timeoutInMilliseconds = 60_000;
    private readonly IAuthenticationTokenProvider _authenticationTokenProvider;
    private readonly IHttpManager _httpManager;
    private readonly IAuthenticationService _authenticationService;
    private readonly IBackendUrlService _backendUrlService;
    private readonly ICorrelationService _correlationService;
    private readonly String _contentType = "application/json-patch+json";
    private readonly String _pageNumberKey = "pageNumber";
    private readonly String _pageSizeKey = "pageSize";

    public ChatRemoteDataManger(IHttpManager httpManager, IAuthenticationService authenticationService,
        IBackendUrlService backendUrlService, ICorrelationService correlationService)
    {
        _httpManager = httpManager;
        _authenticationService = authenticationService;
        _backendUrlService = backendUrlService;
        _correlationService = correlationService;
    }

    public async Task<ChatInformationWrapper> GetAsync(int PageNumber, int PageSize)
    {
        // The page values are integers, so they need no encoding: page 2 with size 20 gives
        // ChatUrl + "?pageNumber=2&pageSize=20".
        var getAppChatMessagesUrl = _backendUrlService.ChatUrl + "?" + _pageNumberKey + "=" + PageNumber + "&" +
                                    _pageSizeKey + "=" + PageSize;
        var request = new HttpManager.RequestBuilder<List<ChatInformation>>()
            .WithUrl(getAppChatMessagesUrl)
            .WithAuthenticationToken(await GetAuthenticationToken())
            .WithContentType(_contentType)
            .WithTimeout(_timeoutInMilliseconds)
            .WithHeaders(_correlationService.GetCorrelationHeader("App.GetChatMessages"))
            .Build();
        var result = await _httpManager.GetAsync<List<ChatInformation>>(request);
        // Splits the result into content, state and message, so callers can check ResultState
        // before using the list.
        return new ChatInformationWrapper(result.Content, result.ResultState, result.Message);
    }

    public async Task<ChatResponseWrapper> PostUserMessageAsync(ChatResponse response)
    {
        // Posts to the same ChatUrl used for reading, with the message as the request body.
        var request = new HttpManager.RequestBuilder<ChatResponse>()
            .WithUrl(_backendUrlService.ChatUrl)
            .WithAuthenticationToken(await GetAuthenticationToken())
            .WithContentType(_contentType)
            .WithModel(response)
            .WithHeaders(_correlationService.GetCorrelationHeader("App.SendChatMessages"))
            .WithTimeout(_timeoutInMilliseconds)
            .Build();
        var result = await _httpManager.PostAsync<ChatResponse>(request);
        return new ChatResponseWrapper
        {
            PostModelResult = result
        };
    }

    public async Task<Response> UpdateChatReadStatusAsync(List<string> messageIds)
    {
        var request = new HttpManager.RequestBuilder<List<string>>()
            .WithUrl(_backendUrlService.ChatReadUrl)
            .WithAuthenticationToken(await GetAuthenticationToken())
            .WithContentType(_contentType)
            .WithModel(messageIds)
            .WithTimeout(_timeoutInMilliseconds).WithHeaders(
                _correlationService.GetCorrelationHeader("App.UpdateChatReadStatus"))
            .Build();
        // Sends the ids with PUT to the read endpoint and returns the Response it gets back.
        var result = await _httpManager.PutAsync<List<string>>(request);

        return result;
    }


    /// <summary>
    /// Requests a token of the "Telecare" type with the force flag set to false and returns only
    /// its Token string. The builders await it before Build, so every request carries a token
    /// fetched for that call.
    /// </summary>
    private async Task<string> GetAuthenticationToken()
    {
        var authType = "Telecare";
        var forceTelecareAuth = false;
        var currentToken = await _authenticationService.GetToken(authType, forceTelecareAuth);
        return currentToken.Token;
    }
}
