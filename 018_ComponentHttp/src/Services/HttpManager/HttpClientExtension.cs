/*
 * Adds a PATCH send to HttpClient. It builds a request message with the PATCH verb and the given
 * body, then passes it to SendAsync with the cancellation token and returns the reply unchanged.
 */
namespace Component.Http.Services.HttpManager
{
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    public static class HttpClientExtension
    {
        public static async Task<HttpResponseMessage> PatchAsync(this HttpClient httpClient, string requestUri,
            HttpContent httpContent, CancellationToken cancellationToken)
        {
            HttpRequestMessage request = new HttpRequestMessage(new HttpMethod("PATCH"), requestUri) {Content = httpContent};
            HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(request, cancellationToken);
            return httpResponseMessage;
        }
    }
}
