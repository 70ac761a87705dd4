/*
 * Each test sets the contract version and stored values for one service on a right aid, connects
 * it and calls the protocol resolved from Foundation. It then checks the logged FAPI entries or
 * the values read back. Some protocols produce results by filling a request instead of sending
 * one. ExchangeAsync sends such a request through the hearing system's FAPI and hands the test
 * both the contracts and the answered request, so the protocol's result method can decode them.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// 058's FAPI protocols (program handling, user control, signal routing, RCU, user configurable features, power
/// management, TV streamer) as the locator builds them, over the generated access layer, against a connected aid's FAPI end.
/// </summary>
public class FapiServicesBTests
{
    private const Side Right = Side.Right;

    [Fact]
    public async Task ACustomProgramNameIsWrittenToItsSlotAndReadBack()
    {
        var aid = new HearingAid();
        aid.Fapi.With(35, 4, 0);
        var hs = await ConnectAsync(aid);
        var programHandling = Foundation.Resolve<IProgramHandling>();

        // Program3 maps to parameter 3 of service 35, written permanently.
        Assert.True(await programHandling.WriteCustomProgramNameAsync("Music", ProgramId.Program3, Right, hs, default));
        var write = aid.Fapi.Entries.Single();
        Assert.Equal(FapiAccessMode.Permanent, (FapiAccessMode)write.AccessMode);
        Assert.Equal((35u, 3u, (int)FapiParameterType.ClientInput), (write.Service, write.Parameter, write.Type));
        // The name is sent as its UTF-8 bytes, one per value, padded with 25 zeros to a fixed 30
        // values.
        Assert.Equal("Music"u8.ToArray().Select(b => (uint)b).Concat(new uint[25]), write.Values);

        // Reading back gives "Music" without the zero padding.
        Assert.Equal("Music", await programHandling.ReadCustomProgramNameAsync(ProgramId.Program3, Right, hs, default));
    }

    [Fact]
    public async Task AProgramNameLongerThanItsFieldIsRefusedBeforeAnythingIsSent()
    {
        var aid = new HearingAid();
        aid.Fapi.With(35, 2, 2);
        var hs = await ConnectAsync(aid);

        // Thirty-one characters is one more than the 30-value field, so the write is refused.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => Foundation.Resolve<IProgramHandling>()
            .WriteCustomProgramNameAsync(new string('a', 31), ProgramId.Program1, Right, hs, default));
        // Nothing is logged, because the length check runs before any request.
        Assert.Empty(aid.Fapi.Entries);
    }

    [Fact]
    public async Task ThePowerOnDelayIsWrittenAsEnableFlagAndStepAndReadBack()
    {
        var aid = new HearingAid();
        aid.Fapi.With(36, 5, 0);
        var hs = await ConnectAsync(aid);
        var userControl = Foundation.Resolve<IUserControl>();

        // Seconds12 stores 1 in both 36.13 and 36.12, the enable flag and the step named in the
        // test.
        Assert.True(await userControl.WritePowerOnDelayAsync(Delay.Seconds12, hs, Right, default));
        Assert.Equal([1u], aid.Fapi.Get(36, 13, FapiParameterType.ClientInput));
        Assert.Equal([1u], aid.Fapi.Get(36, 12, FapiParameterType.ClientInput));
        Assert.Equal(Delay.Seconds12, await userControl.GetPowerOnDelayAsync(hs, Right, default));

        // Writing NoDelay afterwards also reads back unchanged.
        Assert.True(await userControl.WritePowerOnDelayAsync(Delay.NoDelay, hs, Right, default));
        Assert.Equal(Delay.NoDelay, await userControl.GetPowerOnDelayAsync(hs, Right, default));
    }

    [Fact]
    public async Task CallControlFollowsTheAccessModeOnlyWhileTheAppMayUseIt()
    {
        var aid = new HearingAid();
        // Contract 36.6.1, with 36.1 at 2 and 36.3 at 1, reads as TappingSupported.
        aid.Fapi.With(36, 6, 1).Set(36, 1, FapiParameterType.ClientOutput, 2).Set(36, 3, FapiParameterType.ClientOutput, 1);
        var hs = await ConnectAsync(aid);
        var userControl = Foundation.Resolve<IUserControl>();

        Assert.Equal(CallControlSupport.TappingSupported, await userControl.GetCallControlAccessModeAsync(hs, Right, default));
        // Clearing 36.3 to 0 turns the same access mode into NotSupported.
        aid.Fapi.Set(36, 3, FapiParameterType.ClientOutput, 0);
        Assert.Equal(CallControlSupport.NotSupported, await userControl.GetCallControlAccessModeAsync(hs, Right, default));
        var older = new HearingAid();
        older.Fapi.With(36, 4, 0);
        var olderHs = await ConnectAsync(older);
        // Contract 36.4.0 fails the read with OperationFailedException and logs no entry.
        await Assert.ThrowsAsync<OperationFailedException>(() => userControl.GetCallControlAccessModeAsync(olderHs, Right, default));
        Assert.Empty(older.Fapi.Entries);
    }

    [Fact]
    public async Task MutingTheMicrophoneSendsItsCommandAndADeviceErrorFailsTheUnmute()
    {
        var aid = new HearingAid();
        // Only command 29.3 is set to fail. Muting on 29.2 succeeds, while unmuting on 29.3
        // returns false.
        aid.Fapi.With(29, 8, 1).Fail(29, 3, FapiParameterType.Command, 3);
        var hs = await ConnectAsync(aid);
        var signalRouting = Foundation.Resolve<ISignalRouting>();

        Assert.True(await signalRouting.WriteMicrophoneStateAsync(MicrophoneState.Muted, hs, Right, default));
        Assert.Equal((29u, 2u, (int)FapiParameterType.Command), (aid.Fapi.Entries.Single().Service, aid.Fapi.Entries.Single().Parameter, aid.Fapi.Entries.Single().Type));
        Assert.False(await signalRouting.WriteMicrophoneStateAsync(MicrophoneState.NotMuted, hs, Right, default));
        Assert.Equal(3u, aid.Fapi.Entries.Last().Parameter);
    }

    [Fact]
    public async Task AnArcAddressIsSentAsTheRcuPairingCommand()
    {
        var aid = new HearingAid();
        aid.Fapi.With(37, 2, 2);

        // The address byte 0x5A is the only argument of command 37.0.
        Assert.True(await Foundation.Resolve<IRcuConfiguration>().WriteArcAddressAsync(new AcousticAddress(0x5A), await ConnectAsync(aid), Right, default));
        var command = aid.Fapi.Entries.Single();
        Assert.Equal((37u, 0u, (int)FapiParameterType.Command), (command.Service, command.Parameter, command.Type));
        Assert.Equal([0x5A], command.Arguments);
    }

    [Fact]
    public async Task TheVolumeControlRangeIsReadWithTheViewerOfTheRequestedVersion()
    {
        var aid = new HearingAid();
        // ProductInput 40.3 at 2 is expected to decode as Step16dB.
        aid.Fapi.With(40, 3, 2).Set(40, 3, FapiParameterType.ProductInput, 2);
        var features = Foundation.Resolve<IUserConfigurableFeatures>();

        var (contracts, request) = await ExchangeAsync(await ConnectAsync(aid), features.SetVolumeControlRangeRequest);

        // The result is decoded from the contracts and a viewer over the request that was sent.
        Assert.Equal(VolumeControlStepSize.Step16dB, features.GetVolumeControlRangeResult(contracts, Foundation.Resolve<IFapiSettingViewerFactory>().Create(request)));
    }

    [Fact]
    public async Task ALithiumIonBatteryTypeIsRechargeableAndZincAirIsNot()
    {
        var aid = new HearingAid();
        // ProductInput 24.0 at 2 decodes as rechargeable and at 0 as not. Each value is read
        // through its own exchange.
        aid.Fapi.With(24, 5, 1).Set(24, 0, FapiParameterType.ProductInput, 2);
        var hs = await ConnectAsync(aid);
        var powerManagement = Foundation.Resolve<IPowerManagement>();
        var viewers = Foundation.Resolve<IFapiSettingViewerFactory>();

        var (contracts, request) = await ExchangeAsync(hs, powerManagement.SetIsRechargeableRequest);
        Assert.True(powerManagement.GetRechargeableResult(contracts, viewers.Create(request)));
        aid.Fapi.Set(24, 0, FapiParameterType.ProductInput, 0);
        (contracts, request) = await ExchangeAsync(hs, powerManagement.SetIsRechargeableRequest);
        Assert.False(powerManagement.GetRechargeableResult(contracts, viewers.Create(request)));
    }

    [Fact]
    public async Task TheTvStreamerFirmwareVersionIsReadFromItsThreeParts()
    {
        var aid = new HearingAid();
        aid.Fapi.With(59, 1, 0).Set(59, 0, FapiParameterType.ClientOutputStatus, 2)
            .Set(59, 1, FapiParameterType.ClientOutputStatus, 5).Set(59, 2, FapiParameterType.ClientOutputStatus, 130);

        // Output status 59.0, 59.1 and 59.2 give the major, minor and build parts, so the expected
        // version is 2.5.130.
        Assert.Equal(new Version(2, 5, 130), await Foundation.Resolve<ITvStreamer>().GetFirmwareVersionAsync(Right, await ConnectAsync(aid), default));
    }

    /// <summary>A read-only request that the protocol fills in, sent to the aid through the hearing system's FAPI.</summary>
    private static async Task<(IEnumerable<IFapiContract>, FapiRequest)> ExchangeAsync(IHearingSystemInternal hs, Func<IEnumerable<IFapiContract>, FapiAccessLayer.Abstractions.IFapiRequestGenerator, FapiAccessLayer.Abstractions.IFapiRequestGenerator> fill)
    {
        // The contracts are read first: the fill function takes them, and they are returned for
        // the result decoder.
        var contracts = await hs.Fapi().GetContractsAsync(Right, default);
        // A read-only request generator is filled by the protocol and serialized into the
        // FapiRequest that is sent.
        var request = fill(contracts, Foundation.Resolve<IFapiRequestGeneratorFactory>().Create().AsReadOnlySetting()).SerializeFapiCommunicationRequest();
        // The exchange must succeed before the request is handed on for decoding.
        Assert.True(await hs.Fapi().WriteDataAsync(Right, request, default));
        return (contracts, request);
    }

    private static async Task<IHearingSystemInternal> ConnectAsync(HearingAid aid) => await Foundation.ConnectAsync(aid);
}
