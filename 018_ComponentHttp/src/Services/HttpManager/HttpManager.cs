/*
 * Sends JSON requests through one shared HttpClient and turns each outcome into a Response
 * carrying an HttpOperationResultState. Each public verb first validates the request. The verbs
 * that carry a body then serialize the model and stop with PreconditionFailed if that gives
 * nothing. All verbs meet in SendRequestAsync. It checks connectivity, builds the message with the
 * body before the headers, and sends it under a per-request timeout. It then maps the status code
 * and deserialized body into the response. Failures while sending or parsing become result states
 * instead of exceptions. The HttpClient is created lazily under a lock and released by Dispose.
 */
namespace Component.Http.Services.HttpManager
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using Component.Contracts;
    using Microsoft.Extensions.Logging;
    using Model;
    using Services.Contracts;

    public class HttpManager : IHttpManager, IDisposable
    {
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly ILogger<HttpManager> _log;
        /// <summary>
        /// Guards lazy creation of _httpClient so that concurrent first calls create only one
        /// client.
        /// </summary>
        private readonly object _lockObject = new object();
        private readonly ISerializationService _serializationService;
        /// <summary>
        /// Created on first use and then reused by every request for the manager's lifetime.
        /// </summary>
        private HttpClient _httpClient;
        private bool _disposed;

        public HttpManager(IInternetConnectivityWatchdog internetConnectivityWatchdog,
            ISerializationService serializationService,
            ILogger<HttpManager> log)
        {
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _serializationService = serializationService;
            _log = log;
        }

        /// <summary>
        /// GET and DELETE pass null content, so the message gets no body and no Content-Type
        /// header.
        /// </summary>
        public async Task<Response<TResponse>> GetAsync<TResponse>(Request request) where TResponse : new()
        {
            ValidateRequest(request);
            return await SendRequestAsync<TResponse>(request, HttpMethod.Get, null);
        }

        /// <summary>
        /// Calls the two-type overload with TResponse = TModel, so the reply body is parsed as the
        /// same type as the request model. PatchAsync and PutAsync do the same.
        /// </summary>
        public async Task<Response> PostAsync<TModel>(Request<TModel> request) where TModel : new()
        {
            return await PostAsync<TModel, TModel>(request);
        }

        public async Task<Response<TResponse>> PostAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new()
        {
            ValidateRequest(request);
            string jsonString = await _serializationService.SerializeJsonStringAsync(request.Model);
            // SerializationService returns null when JsonConvert throws. Any null or empty result
            // ends the call here with PreconditionFailed, before connectivity is checked or
            // anything is sent.
            if (string.IsNullOrEmpty(jsonString))
            {
                return new Response<TResponse>(HttpOperationResultState.PreconditionFailed);
            }

            return await SendRequestAsync<TResponse>(request, HttpMethod.Post, jsonString);
        }

        public async Task<Response> PatchAsync<TModel>(Request<TModel> request) where TModel : new()
        {
            return await PatchAsync<TModel, TModel>(request);
        }

        public async Task<Response<TResponse>> PatchAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new()
        {
            ValidateRequest(request);
            var jsonString = await _serializationService.SerializeJsonStringAsync(request.Model);
            if (string.IsNullOrEmpty(jsonString))
            {
                return new Response<TResponse>(HttpOperationResultState.PreconditionFailed);
            }

            return await SendRequestAsync<TResponse>(request, new HttpMethod("PATCH"), jsonString);
        }

        public async Task<Response> PutAsync<TModel>(Request<TModel> request) where TModel : new()
        {
            return await PutAsync<TModel, TModel>(request);
        }

        public async Task<Response<TResponse>> PutAsync<TResponse, TModel>(Request<TModel> request) where TResponse : new() where TModel : new()
        {
            ValidateRequest(request);
            var jsonString = await _serializationService.SerializeJsonStringAsync(request.Model);
            if (string.IsNullOrEmpty(jsonString))
            {
                return new Response<TResponse>(HttpOperationResultState.PreconditionFailed);
            }

            return await SendRequestAsync<TResponse>(request, HttpMethod.Put, jsonString);
        }

        public async Task<Response<TResponse>> DeleteAsync<TResponse>(Request request) where TResponse : new()
        {
            ValidateRequest(request);
            return await SendRequestAsync<TResponse>(request, HttpMethod.Delete, null);
        }

        /// <summary>
        /// Shared path for every verb. The content is the already-serialized JSON, or null for
        /// verbs without a body.
        /// </summary>
        private async Task<Response<TResponse>> SendRequestAsync<TResponse>(Request request, HttpMethod httpMethod, string content) where TResponse : new()
        {
            // With no connection reported, no request is made and the caller gets
            // PreconditionFailed, the same state a failed serialization gives.
            if (await IsOffline())
            {
                return new Response<TResponse>(HttpOperationResultState.PreconditionFailed);
            }

            HttpClient httpClient = CreateOrGetHttpClient();
            var httpRequestMessage = new HttpRequestMessage(httpMethod, request.Url);

            // The body must be attached first, because AddHeadersToRequestMessage sets a
            // Content-Type only when Content exists.
            AddContentToRequestMessage(httpRequestMessage, content, request.ContentType);
            // This step and the token source are outside the try below, so exceptions from adding
            // headers or from an invalid timeout reach the caller unmapped.
            AddHeadersToRequestMessage(httpRequestMessage, request);

            // The token cancels after TimeoutInMs. With the default of 60000 the send is abandoned
            // after 60 seconds. A value of 0 cancels at once, so the send ends as RequestTimeout.
            using (var cancellationTokenSource = GetCancellationTokenSource(request.TimeoutInMs))
            {
                try
                {
                    _log.LogTrace("Sending HTTP {method} request to Uri {uri}", httpMethod, request.Url);
                    HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(httpRequestMessage, cancellationTokenSource.Token);
                    // Parsing runs inside the try, so a failure while reading the body is also
                    // mapped by the handlers below.
                    var response = await ParseResponseContent<TResponse>(httpResponseMessage);
                    return response;
                }
                catch (OperationCanceledException exception)
                {
                    _log.LogError(exception, "Request was canceled, possible timeout");
                    return new Response<TResponse>(HttpOperationResultState.RequestTimeout);
                }
                catch (ArgumentNullException exception)
                {
                    _log.LogError(exception, exception.Message);
                    return new Response<TResponse>(HttpOperationResultState.NoContent);
                }
                catch (HttpRequestException exception)
                {
                    _log.LogError(exception, exception.Message);
                    return new Response<TResponse>(HttpOperationResultState.ServiceUnavailable);
                }
                catch (Exception exception)
                {
                    _log.LogError(exception, "Unexpected error: {0}", exception.Message);
                    return new Response<TResponse>(HttpOperationResultState.ServiceUnavailable);
                }
            }
        }

        /// <summary>
        /// Throws instead of returning a state, so a null request or a missing Url reaches the
        /// caller as an exception before serialization or the connectivity check.
        /// </summary>
        private static void ValidateRequest(Request request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.Url is null)
            {
                throw new ArgumentException("Invalid URL provided");
            }
        }

        /// <summary>
        /// Being virtual, a subclass can supply its own client, and SendRequestAsync always gets
        /// its client through here.
        /// </summary>
        public virtual HttpClient CreateOrGetHttpClient()
        {
            lock (_lockObject)
            {
                if (_httpClient == null)
                {
                    _httpClient = new HttpClient();
                }
            }

            return _httpClient;
        }

        private static CancellationTokenSource GetCancellationTokenSource(int timeOutInMs)
        {
            var cancellationTokenSource = new CancellationTokenSource();
            cancellationTokenSource.CancelAfter(TimeSpan.FromMilliseconds(timeOutInMs));
            return cancellationTokenSource;
        }

        /// <summary>
        /// This works because enum values equal HTTP status codes. For example, 404 maps to
        /// NotFound. 202 Accepted has no member, so it yields NotMapped (int.MaxValue). Alias
        /// members such as Ok share a value with Success.
        /// </summary>
        private HttpOperationResultState GetHttpOperationResultStateFromResponse(HttpResponseMessage responseMessage)
        {
            HttpStatusCode statusCode = responseMessage.StatusCode;

            if (Enum.IsDefined(typeof(HttpOperationResultState), (int) statusCode))
            {
                return (HttpOperationResultState) Enum.ToObject(typeof(HttpOperationResultState), (int) statusCode);
            }

            _log.LogError("The response status code received: {0} was not mapped", statusCode);
            return HttpOperationResultState.NotMapped;
        }

        private async Task<bool> IsOffline()
        {
            return !await _internetConnectivityWatchdog.IsInternetConnected();
        }

        /// <summary>
        /// Null or whitespace-only content leaves the message with no Content, which is how GET and
        /// DELETE go out without a body.
        /// </summary>
        private static void AddContentToRequestMessage(HttpRequestMessage httpRequestMessage, string content, string contentType)
        {
            if (!string.IsNullOrWhiteSpace(content))
            {
                httpRequestMessage.Content = new StringContent(content, Encoding.UTF8, contentType);
            }
        }

        /// <summary>
        /// Authorization is written as "&lt;AuthType&gt; &lt;Token&gt;", such as "Bearer abc", and
        /// is skipped when the token is null or blank.
        /// </summary>
        private static void AddHeadersToRequestMessage(HttpRequestMessage httpRequestMessage, Request request)
        {
            if (!string.IsNullOrWhiteSpace(request.AuthenticationToken?.Token))
            {
                httpRequestMessage.Headers.Add("Authorization", $"{request.AuthenticationToken.AuthType} {request.AuthenticationToken.Token}");
            }

            // Replaces the header StringContent set (media type plus charset=utf-8) with the bare
            // media type from the request.
            if (httpRequestMessage.Content != null)
            {
                httpRequestMessage.Content.Headers.ContentType = new MediaTypeHeaderValue(request.ContentType);
            }

            if (request.Headers != null)
            {
                // These go on the request headers collection. HttpRequestHeaders.Add throws for
                // content headers such as Content-Type, and that exception reaches the caller.
                foreach (KeyValuePair<string, string> keyValuePair in request.Headers)
                {
                    httpRequestMessage.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }
        }

        /// <summary>
        /// The result state comes from the status code alone. The body is deserialized whatever the
        /// status, so an error reply with JSON still fills Content. A missing body is read as an
        /// empty string. A failed parse leaves Content as default(TModel).
        /// </summary>
        private async Task<Response<TModel>> ParseResponseContent<TModel>(HttpResponseMessage httpResponseMessage) where TModel : new()
        {
            HttpOperationResultState resultState = GetHttpOperationResultStateFromResponse(httpResponseMessage);
            var response = new Response<TModel>(resultState);
            string responseContent = httpResponseMessage.Content == null ? string.Empty : await httpResponseMessage.Content.ReadAsStringAsync();
            _log.LogInformation("ResultState for GET request: {0}", response.ResultState);
            response.Content = await _serializationService.DeserializeJsonStringAsync<TModel>(responseContent);
            return response;
        }
        
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The flag makes repeated calls do nothing. Only the shared HttpClient is released.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                _httpClient?.Dispose();
            }
            _disposed = true;
        }
    }
}
