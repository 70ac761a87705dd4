using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions.Models;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class HeadsetModeTests
{
    private const uint Service = 60;
    private readonly FakeHearingSystem _hs = new(Side.Left, Side.Right);

    private FakeAid Aid(Side side, int major, int minor, uint available = 1) =>
        _hs.Aids[side].With(Service, major, minor).Set(Service, 0, FapiParameterType.ClientOutputStatus, available);

    [Fact]
    public async Task EnablingOnBothSidesWritesTheHeadsetModeSettingOnEach()
    {
        Aid(Side.Left, 1, 3);
        Aid(Side.Right, 1, 3);

        Assert.True(await _hs.HeadsetMode().EnableAsync(default, ReceiverSide.Both));

        // Permanent, one write of On to 60.0 (ClientInput, 1 bit).
        foreach (var aid in _hs.Aids.Values)
            Assert.Equal(new byte[] { 2, 1, 2, 60, 0, 0, 0xFF, 1, 0, 0, 0xFF, 0xFF, 1, 0, 1 }, aid.Frames.Last());
        Assert.True(await _hs.HeadsetMode().IsEnabledAsync(Side.Right, default));
    }

    [Fact]
    public async Task StreamingActiveChangesOnlyWhenHeadsetStreamingStartsOrStops()
    {
        var changes = new List<bool>();
        _hs.HeadsetMode().StreamingActiveChanged += (_, active) => changes.Add(active);

        _hs.Stream(Side.Left, StreamingSource.HeadSetMode);
        _hs.Stream(Side.Right, StreamingSource.HeadSetMode);
        Assert.True(await _hs.HeadsetMode().IsStreamingActiveAsync(default));
        _hs.Stream(Side.Left, StreamingSource.TvBox);

        Assert.Equal([true, false], changes);
        Assert.False(await _hs.HeadsetMode().IsStreamingActiveAsync(default));
    }

    [Fact]
    public async Task WithoutTheServiceOrTheDevicesYesNothingIsWritten()
    {
        _hs.Aids[Side.Right].With(7, 9, 9);
        Aid(Side.Left, 2, 0, available: 0);

        Assert.False(await _hs.HeadsetMode().IsSupportedAsync(Side.Right, default));
        await Assert.ThrowsAsync<HeadsetModeNotSupportedException>(() => _hs.HeadsetMode().DisableAsync(default, ReceiverSide.Left));
        await Assert.ThrowsAsync<InvalidSideException>(() => _hs.HeadsetMode().IsSupportedAsync(Side.Unknown, default).AsTask());

        Assert.Empty(_hs.Aids[Side.Right].Frames);
        Assert.All(_hs.Aids[Side.Left].Frames, frame => Assert.Equal(0, frame[0]));
    }

    [Fact]
    public async Task DeviceErrorsAndLostRequestsFail()
    {
        Aid(Side.Left, 1, 1).Errors[(Service, 0, FapiParameterType.ClientInput)] = 3;

        Assert.False(await _hs.HeadsetMode().EnableAsync(default, ReceiverSide.Left));
        await Assert.ThrowsAsync<OperationFailedException>(() => _hs.HeadsetMode().IsEnabledAsync(Side.Left, default).AsTask());
        _hs.Aids[Side.Left].Delivers = false;
        await Assert.ThrowsAsync<HeadsetModeRequestFailedException>(() => _hs.HeadsetMode().IsSupportedAsync(Side.Left, default).AsTask());
    }

    [Fact]
    public async Task TheSupportAnswerIsReusedWhileTheTransactionCounterIsTheActiveChecksum()
    {
        Aid(Side.Left, 1, 2);
        await Foundation.Locator.Resolve<IHearingInstrumentParameterChecker>().SetValueAsync(
            HearingInstrumentParameterKeys.CurrentlyActiveChecksum(Side.Left, _hs.Guid), new HearingInstrumentParameter<int>(1), default);

        Assert.True(await _hs.HeadsetMode().IsSupportedAsync(Side.Left, default));
        Assert.True(await _hs.HeadsetMode().IsSupportedAsync(Side.Left, default));

        Assert.Single(_hs.Aids[Side.Left].Frames);
    }
}
