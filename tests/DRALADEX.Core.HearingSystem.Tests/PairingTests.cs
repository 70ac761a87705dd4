using Component.Contracts.Models;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.PairingManager;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.HearingSystem.Tests;

public class PairingTests
{
    private static int _binauralId = 700;

    /// <summary>Scans until the aids in reach with this binaural id are found together.</summary>
    private static async Task<IDiscoveryResult> DiscoverAsync(App app, Func<IDiscoveryResult, bool> wanted, params HearingAid[] aids)
    {
        foreach (var aid in aids) App.Radio.Adapter.AddDevice(aid.Radio);
        var found = new TaskCompletionSource<IDiscoveryResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        using var scan = new CancellationTokenSource(TimeSpan.FromSeconds(10));
        var facade = app.Get<IPairingFacade>();
        var running = facade.DiscoverAsync(r => { if (!r.IsEmpty && wanted(r)) found.TrySetResult(r); }, scan.Token);
        var result = await found.Task.WaitAsync(scan.Token);
        await scan.CancelAsync();
        await running;
        return result;
    }

    private static bool Holds(IDiscoveryResult result, HearingAid aid, Side side) =>
        result.HearingSystem.HasSide(side) && result.HearingSystem.DiscoveryInformation().GetGuid(side) == aid.Radio.Id;

    [Fact]
    public async Task PairingALeftAndRightAidStoresThePairingAndProvidesTheHearingSystem_AndUnpairingClearsIt()
    {
        var app = App.Current;
        var id = Interlocked.Increment(ref _binauralId);
        var left = new HearingAid(Side.Left, id);
        var right = new HearingAid(Side.Right, id);
        var result = await DiscoverAsync(app, r => r.IsComplete && Holds(r, left, Side.Left) && Holds(r, right, Side.Right), left, right);

        Assert.True(await app.Get<IPairingFacade>().PairAsync(result, default));

        var provider = app.Get<IHearingSystemProvider>();
        Assert.Same(result.HearingSystem, provider.BleHearingSystem);
        Assert.True(provider.IsBinaural);
        Assert.Equal(PairingType.BleBi, app.Phone.PairingType);
        var stored = await app.Get<IHearingSystemPersistenceService>().GetStoredIds();
        Assert.Equal((left.Radio.Id, right.Radio.Id), (stored[Side.Left], stored[Side.Right]));

        await app.Get<IDraladexUnpairingService>().UnpairAsync(default);

        Assert.Null(provider.BleHearingSystem);
        Assert.False(result.HearingSystem.IsSelected);
        Assert.Equal(PairingType.None, app.Phone.PairingType);
        Assert.Empty(await app.Get<IHearingSystemPersistenceService>().GetStoredIds());
    }

    [Fact]
    public async Task AnAidThatOffersNoHearingAidServiceIsReportedAsAFailedPairing()
    {
        var app = App.Current;
        var aid = new HearingAid(Side.Right, 0, withServices: false);
        var result = await DiscoverAsync(app, r => Holds(r, aid, Side.Right), aid);

        Assert.False(await app.Get<IPairingFacade>().PairAsync(result, default));

        Assert.Null(app.Get<IHearingSystemProvider>().BleHearingSystem);
        Assert.Equal(PairingType.None, app.Phone.PairingType);
        Assert.Empty(await app.Get<IHearingSystemPersistenceService>().GetStoredIds());
    }
}
