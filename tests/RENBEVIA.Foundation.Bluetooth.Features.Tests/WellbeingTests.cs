/*
 * Tests the wellbeing extension against a left aid whose values are set up front: service 7, plus
 * services 23 and 15 for some reads. It covers fit packets at an offset and the current partial
 * packet, logging state, the mobility snapshot, own-voice detection and operation time. The
 * contract version set with With decides which reads are allowed. A read the contract does not
 * allow fails without sending any frame, and command failures set with Fail turn later requests
 * into false or exceptions.
 */
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Plugin.BLE;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

public class WellbeingTests
{
    private const FapiParameterType Output = FapiParameterType.ClientOutputStatus;
    private readonly HearingAid _aid = new(left: true);

    private FapiEnd Aid => _aid.Fapi;

    private Task<IHearingSystem> ConnectAsync() => Foundation.ConnectAsync(_aid);

    /// <summary>
    /// Fills one fit packet's output parameters for the given contract version. It returns the FAPI
    /// end so a test can chain more setup, such as a failing command. 7.18 carries two values, so
    /// the packet holds a second package.
    /// </summary>
    private FapiEnd FitPacket(int major, int minor) =>
        Aid.With(7, major, minor).Set(7, 13, Output, 42).Set(7, 74, Output, 7).Set(7, 18, Output, 0x123456, 0x000001)
            .Set(7, 19, Output, 0x1F2B).Set(7, 14, Output, 3).Set(7, 15, Output, 2).Set(7, 17, Output, 4).Set(7, 16, Output, 1)
            .Set(7, 76, Output, 120);

    [Fact]
    public async Task AFitPacketAtAnOffsetIsDecodedIntoItsPackages()
    {
        FitPacket(9, 9);

        var packet = await (await ConnectAsync()).Wellbeing().GetFitPacketAsync(3, Side.Left, default);

        // Permanent, one command 7.2 with the offset as a 24-bit argument.
        Assert.Equal(new byte[] { 2, 1, 3, 7, 2, 4, 0xFF, 0, 0, 0, 0xFF, 0xFF, 3, 0, 3, 0, 0 }, Aid.Frames[0]);
        Assert.Equal((42u, 7u), (packet.PacketNumber, packet.DataLoggingLatestFitMinute));
        var first = packet.FitPackages.First();
        // The expected classes take each byte of 0x123456 from the lowest, high nibble first: 0x56
        // gives 5 then 6, 0x34 gives 3 then 4, and 0x12 gives 1 then 2.
        Assert.Equal([5u, 6, 3, 4, 1, 2], new[] { first.Class1, first.Class2, first.Class3, first.Class4, first.Class5, first.Class6 });
        // From 0x1F2B the mean is expected as 0x2B (43) halved, 21.5, and the max as 0x1F (31)
        // halved, 15.5.
        Assert.Equal((21.5, 15.5), (first.LevelMean, first.LevelMax));
        Assert.Equal([3u, 2, 4, 1, 120], new[] { first.Hp, first.MobilityClass, first.OwnVoice, first.WindActivity, first.StepCounter });
        // The second value of 7.18, 0x000001, is expected to give Class2 of 1, the low nibble of
        // its lowest byte.
        Assert.Equal(1u, packet.FitPackages.ElementAt(1).Class2);
    }

    [Fact]
    public async Task LoggingSnapshotOwnVoiceAndOperationTimeAreRead()
    {
        Aid.With(7, 9, 9).Set(7, 0, FapiParameterType.ClientInput, 1).Set(7, 1, FapiParameterType.ClientInput, 1000)
            .Set(7, 35, Output, 10, 20, 30, 40, 50, 60).Set(7, 86, Output, 77)
            .With(23, 3, 0).Set(23, 0, FapiParameterType.ClientOutput, 2).Set(23, 1, FapiParameterType.ClientInput, 1).Set(23, 4, FapiParameterType.ClientInput, 0)
            .With(15, 4, 0).Set(15, 0, Output, 4);
        var wellbeing = (await ConnectAsync()).Wellbeing();

        Assert.True(await wellbeing.IsDataLoggingEnabledAsync(Side.Left, default));
        Assert.Equal(1000, await wellbeing.GetDataLoggingResetTimeStampAsync(Side.Left, default));
        var snapshot = await wellbeing.GetSnapshotMobilityClassesAsync(Side.Left, default);
        // The six values of 7.35 run from motionless (10) to strenuous sports (60), and the step
        // counter comes from 7.86.
        Assert.Equal((10u, 60u, 77u), (snapshot.MobilityClassMotionless, snapshot.MobilityClassStrenuousSports, snapshot.StepCounter.Value));
        Assert.True(await wellbeing.IsOwnVoiceDetectionSupportedAsync(Side.Left, default));
        Assert.True(await wellbeing.GetOwnVoiceDetectionEnabledAsync(Side.Left, default));
        Assert.False(await wellbeing.GetOwnVoiceDetectionTrainingSuccessfulAsync(Side.Left, default));
        Assert.Equal(60u, await wellbeing.GetOperationTimeCounter(Side.Left, default));
        // Only the left aid is connected, so the readout side is Left.
        Assert.Equal(Side.Left, await wellbeing.GetReadoutSide());
    }

    [Fact]
    public async Task AVersion96SnapshotReadsTheStepCounterWithTheMobilityClasses()
    {
        // Version 9.6 still reads the step counter together with the mobility classes.
        Aid.With(7, 9, 6).Set(7, 35, Output, 10, 20, 30, 40, 50, 60).Set(7, 86, Output, 77);

        var snapshot = await (await ConnectAsync()).Wellbeing().GetSnapshotMobilityClassesAsync(Side.Left, default);

        Assert.Equal((10u, 77u), (snapshot.MobilityClassMotionless, snapshot.StepCounter.Value));
    }

    [Fact]
    public async Task TheContractVersionDecidesWhatIsSupported()
    {
        async Task<IWellbeingExtension> Wellbeing(HearingAid aid, int minor)
        {
            // Minor 0 gets major 2 and every other minor gets major 9, so the cases below are 2.0,
            // 9.2 and 9.3.
            aid.Fapi.With(7, minor == 0 ? 2 : 9, minor);
            return (await Foundation.ConnectAsync(aid)).Wellbeing();
        }

        var old = await Wellbeing(_aid, 0);
        Assert.False(await old.IsStepCounterSupportedAsync(Side.Left, default));
        await Assert.ThrowsAsync<DataLoggingNotSupportedException>(() => old.GetFitPacketAsync(Side.Left, default).AsTask());

        // 9.2 is still too old for the step counter. 9.3 supports it but not the current fit
        // packet, which the next test reaches with 13.0.
        Assert.False(await (await Wellbeing(new HearingAid(left: true), 2)).IsStepCounterSupportedAsync(Side.Left, default));
        var stepCounter = await Wellbeing(new HearingAid(left: true), 3);
        Assert.True(await stepCounter.IsStepCounterSupportedAsync(Side.Left, default));
        Assert.False(await stepCounter.IsCurrentFitPacketSupported(Side.Left, default));
        // Only _aid's frames are checked here: the refused fit packet read on contract 2.0 sent
        // nothing.
        Assert.Empty(Aid.Frames);
    }

    [Fact]
    public async Task TheCurrentPartialPacketIsReadAfterTheDeviceTookItsUpdate()
    {
        FitPacket(13, 0);
        var wellbeing = (await ConnectAsync()).Wellbeing();

        Assert.Equal(42u, (await wellbeing.GetCurrentPartialFitPacketAsync(Side.Left, default)).PacketNumber);
        Assert.Equal(new byte[] { 2, 1, 3, 7, 5, 4 }, Aid.Frames[0].Take(6));

        // From here command 7.5 fails on the aid, so the same read now ends in
        // WellbeingRequestFailedException.
        Aid.Fail(7, 5, FapiParameterType.Command, 1);
        await Assert.ThrowsAsync<WellbeingRequestFailedException>(() => wellbeing.GetCurrentPartialFitPacketAsync(Side.Left, default).AsTask());
    }

    [Fact]
    public async Task AnOffsetIsCheckedBeforeTheDeviceAndARejectedOneFailsTheRead()
    {
        FitPacket(9, 6).Fail(7, 2, FapiParameterType.Command, 4);
        var wellbeing = (await ConnectAsync()).Wellbeing();

        // 1 << 25 needs more than the 24 bits of the offset argument, so it is rejected before any
        // frame is sent.
        await Assert.ThrowsAsync<ArgumentException>(() => wellbeing.SetCurrentFitPacketOffsetAsync(1u << 25, Side.Left, default));
        Assert.Empty(Aid.Frames);
        // A valid offset does reach the aid. The failing command 7.2 then turns this write into
        // false and the fit packet read into an exception.
        Assert.False(await wellbeing.SetCurrentFitPacketOffsetAsync(1, Side.Left, default));
        await Assert.ThrowsAsync<WellbeingRequestFailedException>(() => wellbeing.GetFitPacketAsync(1, Side.Left, default).AsTask());
    }
}
