/*
 * Exercises the app's registered IHttpManager against a LocalBackend created for each test. The
 * constructor turns the phone's network on and Dispose turns it off and disposes the backend, so
 * every test starts online with an empty request record.
 */
using System.Net;
using Component.Http.Model;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using static StartedApp;

namespace Component.Core.MAUI.Tests;

/// <summary>018's HTTP manager as the app registers it, with the app's connectivity watchdog over the phone's network.</summary>
public sealed class HttpManagerTests : IDisposable
{
    /// <summary>
    /// Body type the backend returns and the manager reads as JSON.
    /// </summary>
    public class Item
    {
        public string Name { get; set; } = "";
    }

    private readonly LocalBackend _backend = new();
    private readonly IHttpManager _http = Get<IHttpManager>();

    public HttpManagerTests() => App.Network(true);

    public void Dispose()
    {
        App.Network(false);
        _backend.Dispose();
    }

    [Fact]
    public async Task Get_sends_the_token_and_reads_the_json_body()
    {
        _backend.Answer("GET /item", new Item { Name = "left aid" });
        var request = new RequestBuilder<Item>().WithUrl(_backend.Url + "/item").WithAuthenticationToken("abc").Build();

        var response = await _http.GetAsync<Item>(request);

        Assert.Equal(HttpOperationResultState.Success, response.ResultState);
        Assert.Equal("left aid", response.Content.Name);
        // The plain token is sent with the Bearer scheme, and exactly one request reached the
        // backend.
        Assert.Equal("Bearer abc", _backend.Requests.Single().Authorization);
    }

    [Fact]
    public async Task An_error_status_is_mapped_and_without_network_nothing_is_sent()
    {
        var request = new RequestBuilder<Item>().WithUrl(_backend.Url + "/missing").WithAuthenticationToken("Basic  xyz").Build();

        // A 404 from the backend is mapped to NotFound.
        Assert.Equal(HttpOperationResultState.NotFound, (await _http.GetAsync<Item>(request)).ResultState);
        App.Network(false);
        Assert.Equal(HttpOperationResultState.PreconditionFailed, (await _http.GetAsync<Item>(request)).ResultState);
        // Offline, the result is PreconditionFailed and the backend still has only the first
        // request, so nothing was sent.
        Assert.Single(_backend.Requests);
    }

    [Fact]
    public void Authentication_tokens_of_three_parts_are_refused()
    {
        // The builder throws while the token is set, before Build is reached.
        Assert.Throws<ArgumentException>(() => new RequestBuilder<Item>().WithAuthenticationToken("a b c"));
    }
}
