/*
 * Posts an HITelemetryData as JSON to a given address and reports every outcome through the
 * returned HttpResponseMessage. A missing address or payload, a reply other than 201 Created, or
 * an exception each leaves an AsError text in the response content and raises OnLogError. All
 * instances share one static HttpClient, which UseHttpClient replaces. Send blocks on the
 * asynchronous path until it finishes.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Component.DataCollection.Extensions;
using Component.DataCollection.Models;
using Newtonsoft.Json;

namespace Component.DataCollection.Services;

public class DataSender : IDataSender, ILogEvents
{
    /// <summary>
    /// Static, so it is shared by every DataSender and replaced for all of them by UseHttpClient.
    /// </summary>
    private static HttpClient _httpClient;

    static DataSender()
    {
        _httpClient = new HttpClient();
        _httpClient.DefaultRequestHeaders.Accept.Clear();
    }

    public event Action<string> OnLogDebug;
    public event Action<string> OnLogError;

    public string XFunctionsKey { get; set; }

    public static void UseHttpClient(HttpClient httpClient)
    {
        // Disposes the client being replaced, so every instance then uses the new one.
        _httpClient?.Dispose();
        _httpClient = httpClient;
    }

    public HttpResponseMessage Send(string address, HITelemetryData data)
    {
        return SendAsync(address, data).Result;
    }

    private async Task<HttpResponseMessage> SendAsync(string address, HITelemetryData data)
    {
        // Created before the try block so that the catch always has a response to fill in; it
        // starts as a 400 carrying an Unknown error text.
        var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
        response.SetStringContent("Message could not be sent for unknown reason."
                .AsError(ErrorCode.Unknown, response));
        try
        {
            LogDebug($"Start sending data to '{address}'...");

            // EDGE CASE: Handling missing 'address'.
            if (string.IsNullOrWhiteSpace(address))
            {
                var content = "No endpoint address has been specified.".AsError(
                    ErrorCode.NoEndpoint, response);
                response.SetStringContent(content);
                LogError(content);
                return response;
            }

            // EDGE CASE: Handling missing data.
            if (data == null || data.Payload == null)
            {
                var content = "No payload has been provided.".AsError(ErrorCode.NoPayload, response);
                response.SetStringContent(content);
                LogError(content);
                return response;
            }

            // Serializes the whole envelope, including the Payload list of events.
            var serializationResult = JsonConvert.SerializeObject(data);
            LogDebug(JsonConvert.SerializeObject(data, Formatting.Indented));

            // NOTE: This snippet uses "Using the HttpClient with content objects" documented here:
            //       https://msdn.microsoft.com/en-us/library/system.net.http.httpclient.aspx
            var byteContent = new ByteArrayContent(Encoding.UTF8.GetBytes(serializationResult));
            byteContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            // The header is added only when the key is not blank; DeferredDataSender sets
            // XFunctionsKey before each pass.
            if (!string.IsNullOrWhiteSpace(XFunctionsKey)) byteContent.Headers.Add("x-functions-key", XFunctionsKey);
            LogDebug($"Post data to '{address}'...");
            response = await _httpClient.PostAsync(address, byteContent).ConfigureAwait(false);
            LogDebug($"Data posted to '{address}'...");
            // Only 201 counts as success, so even a 200 is reported as ServerError. The content is
            // replaced with the server's body wrapped, for example "E005:
            // (500|InternalServerError) DataSender sent data to '...' with negative response:
            // ...".
            if (response.StatusCode != HttpStatusCode.Created)
            {
                var negativeResponse = response.Content.ReadAsStringAsync().Result;
                var content = $"{nameof(DataSender)} sent data to '{address}' with negative response: {negativeResponse}"
                    .AsError(ErrorCode.ServerError, response);
                response.SetStringContent(content);
                LogError(content);
            }

            LogDebug($"Finished sending data to '{address}'...");
        }
        catch (Exception e)
        {
            // If the exception comes after PostAsync, it is the server's response object that is
            // forced to 400 here.
            response.StatusCode = HttpStatusCode.BadRequest;
            var content = $"A client error occurred: {e.Message}".AsError(ErrorCode.InternalError, response);
            response.SetStringContent(content);
            LogError(content);
        }

        return response;
    }

    /// <summary>
    /// Raises OnLogError only when a handler is attached.
    /// </summary>
    protected void LogError(string message)
    {
        OnLogError?.Invoke(message);
    }

    protected void LogDebug(string message)
    {
    }
}
