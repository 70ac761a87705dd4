/*
 * Pairs an HTTP status code with a raw body string. The status-only constructor leaves the body
 * null.
 */
namespace Component.Http.Services.HttpManager
{
    using System.Net;

    public class HttpResponse
    {
        public HttpResponse(HttpStatusCode statusCode, string responseBody)
        {
            HttpStatusCode = statusCode;
            HttpResponseBody = responseBody;
        }

        public HttpResponse(HttpStatusCode statusCode)
        {
            HttpStatusCode = statusCode;
        }

        public string HttpResponseBody { get; set; }

        public HttpStatusCode HttpStatusCode { get; set; }
    }
}
