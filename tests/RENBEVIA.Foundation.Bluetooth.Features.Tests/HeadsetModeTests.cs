using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class HeadsetModeTests
{
    private const uint Service = 60;

    private static HearingAid Aid(HearingAid aid, int major, int minor, uint available = 1)
    {
        aid.Fapi.With(Service, major, minor).Set(Service, 0, FapiParameterType.ClientOutputStatus, available);
        return aid;
    }

    [Fact]
    public async Task EnablingOnBothSidesWritesTheHeadsetModeSettingOnEach()
    {
        var aids = HearingAid.Pair();
        var hs = await Foundation.ConnectAsync(Aid(aids[0], 1, 3), Aid(aids[1], 1, 3));

        Assert.True(await hs.HeadsetMode().EnableAsync(default, ReceiverSide.Both));

        // Permanent, one write of On to 60.0 (ClientInput, 1 bit).
        foreach (var aid in aids)
            Assert.Equal(new byte[] { 2, 1, 2, 60, 0, 0, 0xFF, 1, 0, 0, 0xFF, 0xFF, 1, 0, 1 }, aid.Fapi.Frames.Last());
        Assert.True(await hs.HeadsetMode().IsEnabledAsync(Side.Right, default));
    }

    [Fact]
    public async Task StreamingActiveChangesOnlyWhenHeadsetStreamingStartsOrStops()
    {
        var aids = HearingAid.Pair();
        var hs = await Foundation.ConnectAsync(aids);
        // Program info and source changes are handed on, each on a pool task of its own, in no fixed order. So the
        // program info is read before streaming listens (its first read is raised as a change too), the sources before
        // headset mode listens, each step waits for what it raises, and the one change that raises nothing comes last.
        foreach (var side in hs.Sides)
            await hs.OperationTimer().GetAsync(side, default);
        foreach (var side in hs.Sides)
            await hs.Streaming().GetSourceAsync(side, default);
        var changes = new System.Collections.Concurrent.ConcurrentQueue<bool>();
        hs.HeadsetMode().StreamingActiveChanged += (_, active) => changes.Enqueue(active);
        Assert.False(await hs.HeadsetMode().IsStreamingActiveAsync(default));

        // Byte 6 of the active program info is the source: 1 headset mode, 0 none (D13).
        async Task Stream(HearingAid aid, byte source, int raised)
        {
            aid.ActiveProgramInfo.Notify([0, 0, 0, 0, 0, 0, source, .. new byte[13]]);
            await Until(() => hs.Streaming().GetSourceAsync(aid == aids[0] ? Side.Left : Side.Right, default).AsTask(),
                s => (s == StreamingSource.HeadSetMode) == (source == 1));
            await Until(() => Task.FromResult(changes.Count), n => n >= raised);
        }

        await Stream(aids[0], 1, 1);
        await Stream(aids[0], 0, 2);
        await Stream(aids[1], 1, 3);
        // The second side starting while the first streams raises nothing.
        await Stream(aids[0], 1, 3);

        Assert.True(await hs.HeadsetMode().IsStreamingActiveAsync(default));
        Assert.Equal([true, false, true], changes);
    }

    [Fact]
    public async Task WithoutTheServiceOrTheDevicesYesNothingIsWritten()
    {
        var aids = HearingAid.Pair();
        aids[1].Fapi.With(7, 9, 9);
        var hs = await Foundation.ConnectAsync(Aid(aids[0], 2, 0, available: 0), aids[1]);

        Assert.False(await hs.HeadsetMode().IsSupportedAsync(Side.Right, default));
        await Assert.ThrowsAsync<HeadsetModeNotSupportedException>(() => hs.HeadsetMode().DisableAsync(default, ReceiverSide.Left));
        await Assert.ThrowsAsync<InvalidSideException>(() => hs.HeadsetMode().IsSupportedAsync(Side.Unknown, default).AsTask());

        Assert.Empty(aids[1].Fapi.Frames);
        Assert.All(aids[0].Fapi.Frames, frame => Assert.Equal(0, frame[0]));
    }

    [Fact]
    public async Task DeviceErrorsAndLostRequestsFail()
    {
        var aid = Aid(new HearingAid(left: true), 1, 1);
        aid.Fapi.Fail(Service, 0, FapiParameterType.ClientInput, 3);
        var hs = await Foundation.ConnectAsync(aid);

        Assert.False(await hs.HeadsetMode().EnableAsync(default, ReceiverSide.Left));
        await Assert.ThrowsAsync<OperationFailedException>(() => hs.HeadsetMode().IsEnabledAsync(Side.Left, default).AsTask());
        aid.Fapi.RefusesRequests = true;
        await Assert.ThrowsAsync<HeadsetModeRequestFailedException>(() => hs.HeadsetMode().IsSupportedAsync(Side.Left, default).AsTask());
    }

    [Fact]
    public async Task TheSupportAnswerIsReusedWhileTheTransactionCounterIsTheActiveChecksum()
    {
        var aid = Aid(new HearingAid(left: true), 1, 2);
        var hs = await Foundation.ConnectAsync(aid);
        // 058's checksum extension stores the transaction counter as the active checksum.
        await StartedApp.Get<IHearingInstrumentParameterChecker>().SetValueAsync(
            HearingInstrumentParameterKeys.CurrentlyActiveChecksum(Side.Left, hs.DiscoveryInformation().GetGuid(Side.Left)),
            new HearingInstrumentParameter<int>(aid.Fapi.TransactionCounter, aid.Fapi.TransactionCounter), default);

        Assert.True(await hs.HeadsetMode().IsSupportedAsync(Side.Left, default));
        Assert.True(await hs.HeadsetMode().IsSupportedAsync(Side.Left, default));

        Assert.Single(aid.Fapi.Frames);
    }

    /// <summary>Asks again until the answer fits, failing after 10 s: the aid's notification reaches the hearing system on another thread.</summary>
    private static async Task Until<T>(Func<Task<T>> ask, Func<T, bool> fits)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!fits(await ask()))
        {
            Assert.True(DateTime.UtcNow < deadline, "The hearing system did not take up the change within 10 s.");
            await Task.Delay(10);
        }
    }
}
