/*
 * Collects the parts of a Request<TModel> through chained With methods, each of which stores one
 * value and returns the builder. Build then creates the request from them. Values left unset fall
 * back to the Request defaults for content type and timeout. The token string is split into scheme
 * and value when it is set, so a bad token fails at that call rather than in Build.
 */
namespace Component.Http.Services.HttpManager
{
    using System;
    using System.Collections.Generic;
    using Component.Contracts.Models;
    using Model;
    using static System.String;

    public class RequestBuilder<TModel> where TModel : new()
    {
        private const string InvalidTokenError =
            "Invalid authentication token value, expected max two parts separated by space, e.g. 'Bearer eyJhbGc..`";

        private const int AuthTokenWithoutType = 1;
        private const int AuthTokenWithType = 2;

        private AuthenticationToken _authenticationToken;
        private string _contentType;
        private IDictionary<string, string> _headers;
        private TModel _model;
        private int? _timeoutInMilliseconds;
        private Uri _url;

        /// <summary>
        /// Headers are copied into the new request's own dictionary when Build runs, so later edits
        /// to the dictionary passed to WithHeaders don't reach a request that was already built. An
        /// empty content type, or no WithTimeout call, keeps application/json and 60000 ms.
        /// WithTimeout(0) is still applied.
        /// </summary>
        public Request<TModel> Build()
        {
            var request = new Request<TModel>
            {
                AuthenticationToken = _authenticationToken,
                Url = _url,
                Model = _model
            };

            if (_headers != null)
            {
                foreach (KeyValuePair<string, string> keyValuePair in _headers)
                {
                    request.Headers.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            if (!IsNullOrEmpty(_contentType))
            {
                request.ContentType = _contentType;
            }

            if (_timeoutInMilliseconds != null)
            {
                request.TimeoutInMs = _timeoutInMilliseconds.Value;
            }

            return request;
        }

        /// <summary>
        /// Splits on spaces and drops empty entries. "abc" becomes Bearer with abc, and "Basic xyz"
        /// becomes Basic with xyz. Three or more parts throw ArgumentException, as does a value of
        /// only spaces, which leaves no parts.
        /// </summary>
        public RequestBuilder<TModel> WithAuthenticationToken(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            string[] splittedAuthenticationToken = value.Split(new[] {' '}, StringSplitOptions.RemoveEmptyEntries);

            switch (splittedAuthenticationToken.Length)
            {
                case AuthTokenWithoutType:
                    _authenticationToken = new AuthenticationToken {AuthType = "Bearer", Token = splittedAuthenticationToken[0]};
                    break;
                case AuthTokenWithType:
                    _authenticationToken = new AuthenticationToken {AuthType = splittedAuthenticationToken[0], Token = splittedAuthenticationToken[1]};
                    break;
                default:
                    throw new ArgumentException(InvalidTokenError, nameof(value));
            }

            return this;
        }

        public RequestBuilder<TModel> WithContentType(string contentType)
        {
            _contentType = contentType;
            return this;
        }

        public RequestBuilder<TModel> WithHeaders(IDictionary<string, string> headers)
        {
            _headers = headers;
            return this;
        }

        public RequestBuilder<TModel> WithModel(TModel model)
        {
            _model = model;
            return this;
        }

        public RequestBuilder<TModel> WithTimeout(int inMilliseconds)
        {
            _timeoutInMilliseconds = inMilliseconds;
            return this;
        }

        /// <summary>
        /// new Uri(string) accepts only absolute URIs, so a relative or malformed string throws
        /// here rather than when the request is sent.
        /// </summary>
        public RequestBuilder<TModel> WithUrl(string url)
        {
            return WithUrl(new Uri(url));
        }

        public RequestBuilder<TModel> WithUrl(Uri url)
        {
            _url = url;
            return this;
        }
    }
}
