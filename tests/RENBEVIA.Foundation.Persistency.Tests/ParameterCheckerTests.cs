/*
 * Tests the hearing instrument parameter store, where each value is written by key and read back
 * with an IsUpToDate flag. A value with a checksum is current only while that checksum equals the
 * active checksum stored for the same side and device. Each test instance uses a new device Guid,
 * so keys never collide with values other tests left in the shared store.
 */
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Tests;

public class ParameterCheckerTests
{
    private readonly IHearingInstrumentParameterChecker _checker = Foundation.Resolve<IHearingInstrumentParameterChecker>();
    private readonly Guid _device = Guid.NewGuid();

    [Fact]
    public async Task AStoredParameterIsReadBackUntilDeleted()
    {
        var key = HearingInstrumentParameterKeys.NumberOfPrograms(Side.Left, _device);

        // A value stored with a null checksum counts as current right away.
        Assert.True(await _checker.SetValueAsync(key, new HearingInstrumentParameter<byte>(4, null), default));
        var read = await _checker.GetValueAvailabilityAsync(key, default);
        Assert.True(read.IsUpToDate);
        Assert.Equal(4, read.Parameter.Value);

        await _checker.DeleteValueAsync(key, default);
        // After deletion the read falls back to a default that is not current and carries checksum
        // -1.
        read = await _checker.GetValueAvailabilityAsync(key, default);
        Assert.False(read.IsUpToDate);
        Assert.Equal(-1, read.Parameter.Checksum);
    }

    [Fact]
    public async Task AValueIsCurrentOnlyWhileItsChecksumIsTheActiveOneOfItsSide()
    {
        var key = HearingInstrumentParameterKeys.VolumeControlDecoupled(Side.Right, _device);
        var active = HearingInstrumentParameterKeys.CurrentlyActiveChecksum(Side.Right, _device);
        await _checker.SetValueAsync(key, new HearingInstrumentParameter<bool>(true, 7), default);

        // Checksum 7 with no active checksum stored yet is not current.
        Assert.False((await _checker.GetValueAvailabilityAsync(key, default)).IsUpToDate);
        await _checker.SetValueAsync(active, new HearingInstrumentParameter<int>(7, null), default);
        Assert.True((await _checker.GetValueAvailabilityAsync(key, default)).IsUpToDate);
        await _checker.SetValueAsync(active, new HearingInstrumentParameter<int>(8, null), default);
        // Changing the active checksum to 8 makes the value stored under 7 stale.
        Assert.False((await _checker.GetValueAvailabilityAsync(key, default)).IsUpToDate);
        // The left key was never written and reads as false, so the right side's value does not
        // carry over.
        Assert.False((await _checker.GetValueAvailabilityAsync(HearingInstrumentParameterKeys.VolumeControlDecoupled(Side.Left, _device), default)).Parameter.Value);
    }

    [Fact]
    public async Task BadArgumentsThrowAndAnUnreadableValueFallsBackToTheDefault()
    {
        var key = HearingInstrumentParameterKeys.IsCros(Side.Left, _device);
        await Assert.ThrowsAsync<ArgumentNullException>(() => _checker.SetValueAsync(key, null, default));
        // The token is already cancelled; AsTask turns the ValueTask into a Task for ThrowsAsync.
        await Assert.ThrowsAsync<OperationCanceledException>(() => _checker.GetValueAvailabilityAsync(key, new CancellationToken(true)).AsTask());

        // The same key name read as another type: the stored text cannot become a bool.
        await _checker.SetValueAsync(HearingInstrumentParameterKeys.FirmwareVersion(Side.Left, _device), new HearingInstrumentParameter<string>("3.12", null), default);
        var read = await _checker.GetValueAvailabilityAsync(new HearingInstrumentParameterKey<bool>("FirmwareVersion", ProgramSlot.Unspecified, Side.Left, _device), default);
        // The text "3.12" cannot become a bool, so the read reports a default that is not current
        // instead of throwing.
        Assert.False(read.IsUpToDate);
    }

    [Fact]
    public async Task TheBuilderStoresEachCapabilityForEveryDevice()
    {
        var right = Guid.NewGuid();
        var builder = Foundation.Resolve<IHearingInstrumentParameterBuilder>();
        // A builder given no devices builds nothing and returns false.
        Assert.False(await builder.BuildAsync());

        var built = await builder.ForDevices(new Dictionary<Side, Guid> { [Side.Left] = _device, [Side.Right] = right })
            .WithPlatform(Platform.D11).WithFirmwareVersion(new Version(3, 12)).WithVolumeAtSlots(new[] { ProgramSlot.P2 }).BuildAsync();

        Assert.True(built);
        // Both devices get the platform; the right one is read here.
        Assert.Equal(Platform.D11, (await _checker.GetValueAvailabilityAsync(HearingInstrumentParameterKeys.Platform(Side.Right, right), default)).Parameter.Value);
        Assert.Equal("3.12", (await _checker.GetValueAvailabilityAsync(HearingInstrumentParameterKeys.FirmwareVersion(Side.Left, _device), default)).Parameter.Value);
        Assert.True((await _checker.GetValueAvailabilityAsync(HearingInstrumentParameterKeys.VolumeControlAvailable(Side.Left, ProgramSlot.P2, _device), default)).IsUpToDate);
        // Only P2 was passed, so no volume entry exists for P1.
        Assert.False((await _checker.GetValueAvailabilityAsync(HearingInstrumentParameterKeys.VolumeControlAvailable(Side.Left, ProgramSlot.P1, _device), default)).IsUpToDate);
    }
}
