using System.Net;
using Apps.Component.DataCollection.Contracts;

namespace Component.Consent.Tests;

/// <summary>001: the unique patient id from the stored configuration, then the aids, then the Telecare backend.</summary>
public class DataCollectionTests : IDisposable
{
    private const string BackendUpid = "7c9e6679-7425-40de-944b-e07fc1f90ae7";
    private readonly ConsentApp _app = new();

    public void Dispose() => _app.Dispose();
    private IDataCollectionAdapter Adapter => _app.Get<IDataCollectionAdapter>();

    [Fact]
    public async Task TheIdComesFromTheConfigurationThenTheAidsThenTheBackendAndIsStored()
    {
        _app.Host.Aids.Upid = ConsentApp.Upid;
        Assert.Equal(ConsentApp.Upid, await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        Assert.Equal(ConsentApp.Upid, await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        Assert.Equal(1, _app.Host.Aids.Reads);

        await Adapter.ResetUniquePatientId();
        Assert.Null(await Adapter.GetUniquePatientId());
        _app.Host.Aids.Upid = Guid.Empty.ToString("N");
        _app.Backend.Answers["GET /api/patients/meta/upid"] = (HttpStatusCode.OK, new { Upid = BackendUpid });

        Assert.Equal(BackendUpid, await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        Assert.Equal(BackendUpid, await Adapter.GetUniquePatientId());
        var request = Assert.Single(_app.Backend.Requests);
        Assert.Equal(("GET /api/patients/meta/upid?countryCode=DE", "Bearer token"), (request.Request, request.Authorization));
    }

    [Fact]
    public async Task WithoutAValidIdFromAnySourceTheCallerGetsNullAndNothingIsKept()
    {
        _app.Host.Aids.Upid = "not-a-guid";
        Assert.Null(await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids));
        Assert.Null(await Adapter.GetAndUpdateUniquePatientId(null!));

        _app.Host.Aids.Failure = new TimeoutException();
        _app.Backend.Answers["GET /api/patients/meta/upid"] = (HttpStatusCode.OK, new { Upid = BackendUpid });
        _app.Internet.Connected = false;
        Assert.Null(await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        _app.Internet.Connected = true;
        _app.Host.Token = null;
        Assert.Null(await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        Assert.Empty(_app.Backend.Requests);

        _app.Host.Token = "token";
        _app.Backend.Answers["GET /api/patients/meta/upid"] = (HttpStatusCode.InternalServerError, null);
        Assert.Null(await Adapter.GetAndUpdateUniquePatientId(_app.Host.Aids, "DE"));
        Assert.Null(await Adapter.GetUniquePatientId());
    }
}
