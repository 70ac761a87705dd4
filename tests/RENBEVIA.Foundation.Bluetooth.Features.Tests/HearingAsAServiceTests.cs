using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class HearingAsAServiceTests
{
    private const uint Service = 61;
    private const FapiParameterType Input = FapiParameterType.ClientInput;
    private const FapiParameterType Output = FapiParameterType.ClientOutputStatus;
    private readonly FakeHearingSystem _hs = new(Side.Left);

    public HearingAsAServiceTests() => Aid.With(Service, 1, 0).Set(Service, 0, Output, 1);

    private FakeAid Aid => _hs.Aids[Side.Left];

    [Fact]
    public async Task StatusAndTimesComeFromTheLimitsAndTheOperationTime()
    {
        Aid.Set(Service, 1, Output, 2).Set(Service, 2, Output, 450).Set(Service, 1, Input, 600).Set(Service, 2, Input, 60);
        var haas = _hs.HearingAsAService();

        Assert.Equal(LeasingStatus.Warning, await haas.GetStatusAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(150), await haas.GetRemainingUsageTimeAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(210), await haas.GetTimeUntilShutDownAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(600), await haas.GetProvidedUsageTimeAsync(Side.Left, default));

        Aid.Set(Service, 2, Output, 700);
        Assert.Equal(TimeSpan.Zero, await haas.GetRemainingUsageTimeAsync(Side.Left, default));
    }

    [Fact]
    public async Task ProvidingUsageTimeRestartsTheLeaseAndEnablingSetsTheReminder()
    {
        var haas = _hs.HearingAsAService();

        Assert.True(await haas.WriteProvidedUsageTimeAsync(TimeSpan.FromHours(10), default, ReceiverSide.Both));
        Assert.True(await haas.EnableAsync(default, ReceiverSide.Left));

        // Permanent, two entries, the first the operation timer reset (command 61.0).
        Assert.Contains(Aid.Frames, frame => frame.Take(6).SequenceEqual(new byte[] { 2, 2, 3, 61, 0, 4 }));
        Assert.Equal([600u], Aid.Values[(Service, 1, Input)]);
        Assert.True(await haas.IsEnabledAsync(Side.Left, default));
    }

    [Fact]
    public async Task AnOldContractIsUnsupportedAndALostRequestFails()
    {
        var old = new FakeHearingSystem(Side.Right);
        old.Aids[Side.Right].With(Service, 0, 9);

        Assert.False(await old.HearingAsAService().IsSupportedAsync(Side.Right, default));
        await Assert.ThrowsAsync<HearingAsAServiceNotSupportedException>(() => old.HearingAsAService().EnableAsync(default, ReceiverSide.Right));
        Assert.Empty(old.Aids[Side.Right].Frames);

        Aid.Delivers = false;
        await Assert.ThrowsAsync<HearingAsAServiceRequestFailedException>(() => _hs.HearingAsAService().GetStatusAsync(Side.Left, default).AsTask());
    }
}
