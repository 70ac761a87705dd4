/*
 * Tests the hearing-as-a-service extension on a left aid. The constructor gives every test service
 * 61 at contract 1.0 with output 0 set to 1. Each test then adds limits or a contract change,
 * connects through Foundation, and checks reads, writes and the frames the aid saw. The static
 * constructor has to run first so the extension's registrations exist before any test connects.
 */
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions;
using RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>
/// 062 has no caller in the app (its Init is not run by the bootstrapper), so it is registered on the started app's
/// container as its Init does, and reached through the app's own 058.
/// </summary>
public class HearingAsAServiceTests
{
    static HearingAsAServiceTests()
    {
        // Reading StartedApp.App first makes sure the app, and so BasicLocator.CurrentBasic,
        // exists before Init registers into it.
        _ = StartedApp.App;
        HearingAsAService.HearingAsAService.Init((IBasicServiceCollection)BasicLocator.CurrentBasic);
    }

    private const uint Service = 61;
    private const FapiParameterType Input = FapiParameterType.ClientInput;
    private const FapiParameterType Output = FapiParameterType.ClientOutputStatus;
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own aid and FAPI state.
    /// </summary>
    private readonly HearingAid _aid = new(left: true);

    public HearingAsAServiceTests() => _aid.Fapi.With(Service, 1, 0).Set(Service, 0, Output, 1);

    [Fact]
    public async Task StatusAndTimesComeFromTheLimitsAndTheOperationTime()
    {
        // Output 2 at 450 against a provided 600 gives the expected 150 remaining. Adding the 60
        // from input 2 gives the 210 until shutdown.
        _aid.Fapi.Set(Service, 1, Output, 2).Set(Service, 2, Output, 450).Set(Service, 1, Input, 600).Set(Service, 2, Input, 60);
        var haas = (await Foundation.ConnectAsync(_aid)).HearingAsAService();

        Assert.Equal(LeasingStatus.Warning, await haas.GetStatusAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(150), await haas.GetRemainingUsageTimeAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(210), await haas.GetTimeUntilShutDownAsync(Side.Left, default));
        Assert.Equal(TimeSpan.FromMinutes(600), await haas.GetProvidedUsageTimeAsync(Side.Left, default));

        // An operation time of 700, past the 600 provided, gives zero remaining rather than a
        // negative time.
        _aid.Fapi.Set(Service, 2, Output, 700);
        Assert.Equal(TimeSpan.Zero, await haas.GetRemainingUsageTimeAsync(Side.Left, default));
    }

    [Fact]
    public async Task ProvidingUsageTimeRestartsTheLeaseAndEnablingSetsTheReminder()
    {
        var haas = (await Foundation.ConnectAsync(_aid)).HearingAsAService();

        Assert.True(await haas.WriteProvidedUsageTimeAsync(TimeSpan.FromHours(10), default, ReceiverSide.Both));
        Assert.True(await haas.EnableAsync(default, ReceiverSide.Left));

        // Permanent, two entries, the first the operation timer reset (command 61.0).
        Assert.Contains(_aid.Fapi.Frames, frame => frame.Take(6).SequenceEqual(new byte[] { 2, 2, 3, 61, 0, 4 }));
        // Ten hours is stored as 600 in input 1, the same unit the limits test reads back as
        // minutes.
        Assert.Equal([600u], _aid.Fapi.Get(Service, 1, Input));
        Assert.True(await haas.IsEnabledAsync(Side.Left, default));
    }

    [Fact]
    public async Task AnOldContractIsUnsupportedAndALostRequestFails()
    {
        var old = new HearingAid();
        old.Fapi.With(Service, 0, 9);
        var oldHaas = (await Foundation.ConnectAsync(old)).HearingAsAService();

        Assert.False(await oldHaas.IsSupportedAsync(Side.Right, default));
        await Assert.ThrowsAsync<HearingAsAServiceNotSupportedException>(() => oldHaas.EnableAsync(default, ReceiverSide.Right));
        // The old aid saw no frame at all, so the refusal comes from the contract check alone.
        Assert.Empty(old.Fapi.Frames);

        var haas = (await Foundation.ConnectAsync(_aid)).HearingAsAService();
        Assert.True(await haas.IsSupportedAsync(Side.Left, default));
        _aid.Fapi.RefusesRequests = true;
        // A refused request surfaces as the extension's own failure exception, not as a
        // not-supported one.
        await Assert.ThrowsAsync<HearingAsAServiceRequestFailedException>(() => haas.GetStatusAsync(Side.Left, default).AsTask());
    }
}
