/*
 * Each test sets up a HearingAid's FAPI end with a service version through With(service, major,
 * minor) and preset values through Set, connects it, and makes one call on a protocol resolved
 * from the app. It then compares the recorded Entries (operation, parameter id, bit count, values
 * or command arguments) or the values stored on the aid with what that call should produce. Where
 * a test reads back, the protocol has to turn the stored raw value into the same model value it
 * wrote.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiProtocol.Core.Contracts;
using FapiContract = FapiProtocol.Core.Models.FapiContract;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// 058's FAPI protocols of EasyFit, ChannelGain with BabyBoomer, AuxMode, HearingLossAssessment and
/// DeviceIdentification, as Bluetooth.Init registers them, over the generated 067 services and a connected aid's FAPI end.
/// </summary>
public class FapiServicesATests
{
    private static NumericFapiParameterID Id(uint service, uint parameter, FapiParameterType type) => new(service, parameter, type);

    /// <summary>
    /// Converts a recorded entry's raw Type to FapiParameterType, so recorded ids can be compared
    /// with ids built from their parts.
    /// </summary>
    private static NumericFapiParameterID Id(FapiEntry entry) => new(entry.Service, entry.Parameter, (FapiParameterType)entry.Type);

    [Fact]
    public async Task AnEasyFitClusterIsWrittenToItsParameterAndReadBack()
    {
        var aid = new HearingAid();
        // Service 30 at version 1.9, with nothing preset.
        aid.Fapi.With(30, 1, 9);
        var hs = await Foundation.ConnectAsync(aid);
        var easyFit = Foundation.Resolve<IEasyFit>();

        Assert.True(await easyFit.SetClusterAsync(EasyFitCluster.Cluster4, Side.Right, hs, default));
        var write = aid.Fapi.Entries.Single();
        // Cluster4 goes out as a single 3-bit write of the value 3 to 30.0 ClientInput.
        Assert.Equal((FapiOperation.Write, Id(30, 0, FapiParameterType.ClientInput), 3, 3u), ((FapiOperation)write.Operation, Id(write), write.Bits, write.Values.Single()));
        Assert.Equal(EasyFitCluster.Cluster4, await easyFit.GetClusterAsync(Side.Right, hs, default));
    }

    [Fact]
    public async Task ANegativeEasyFitGainGoesOutAsItsFourBitCommandArgumentAndReadsBackFromThePosition()
    {
        var aid = new HearingAid();
        // The preset status 13 is −3 in four-bit two's complement (13 − 16), which the read-back
        // below must return.
        aid.Fapi.With(30, 1, 4).Set(30, 0, FapiParameterType.ClientOutputStatus, 13);
        var hs = await Foundation.ConnectAsync(aid);
        var easyFit = Foundation.Resolve<IEasyFit>();

        Assert.True(await easyFit.SetGainAsync(new EasyFitGain(-3), Side.Right, hs, default));
        var command = aid.Fapi.Entries.Single();
        Assert.Equal(Id(30, 0, FapiParameterType.Command), Id(command));
        // The command argument uses the same form: −3 & 0xF = 13.
        Assert.Equal(new byte[] { 13 }, command.Arguments);
        Assert.Equal(-3, (await easyFit.GetGainAsync(Side.Right, hs, default)).Value);
    }

    [Fact]
    public async Task MaskModeChannelGainsAddTheOffsetsOfTheChannelCountAndAllowAndStartBoost()
    {
        var aid = new HearingAid();
        aid.Fapi.With(3, 5, 1).With(50, 3, 0)
            .Set(3, 0, FapiParameterType.ProductInput, 1)
            .Set(3, 1, FapiParameterType.ClientInput, Enumerable.Repeat(10u, 20).ToArray());
        var hs = await Foundation.ConnectAsync(aid);

        Assert.True(await Foundation.Resolve<IChannelGain>().WriteChannelGainMaskModeAsync(hs, Side.Right, default));

        // The sixteen channel offsets are followed by four zeros, which fills all 20 gains: the
        // last four stay at 10.
        var offsets = new ChannelGainInformation().Offsets16Channels.Concat(new int[4]);
        Assert.Equal(offsets.Select(o => (uint)(10 + o)), aid.Fapi.Get(3, 1, FapiParameterType.ClientInput));
        Assert.Equal(new uint[] { 1 }, aid.Fapi.Get(50, 0, FapiParameterType.ClientInput));
        Assert.Equal(new uint[] { 1 }, aid.Fapi.Get(50, 1, FapiParameterType.ClientInput));
        // Besides the allow and start settings 50.0 and 50.1 being set to 1, the command on 50.0
        // carries argument 1.
        Assert.Equal(new byte[] { 1 }, aid.Fapi.Entries.Single(e => Id(e) == Id(50, 0, FapiParameterType.Command)).Arguments);
    }

    [Fact]
    public async Task ABabyBoomerServiceOfALaterFirstVersionIsSwitchedByItsEnableSetting()
    {
        var aid = new HearingAid();
        aid.Fapi.With(50, 1, 1);
        var hs = await Foundation.ConnectAsync(aid);

        Assert.True(await Foundation.Resolve<IBabyBoomer>().WriteBabyBoomerStateAsync(BabyBoomer.Boost, hs, Side.Right, default));
        var write = aid.Fapi.Entries.Single();
        // At version 1.1 of service 50, Boost is exactly one write of 1 to 50.1.
        Assert.Equal((FapiOperation.Write, Id(50, 1, FapiParameterType.ClientInput), 1u), ((FapiOperation)write.Operation, Id(write), write.Values.Single()));
    }

    [Fact]
    public async Task NearEndListeningEnhancementOffIsWrittenAsUserDisabledAndReadBackAsOff()
    {
        var aid = new HearingAid();
        aid.Fapi.With(80, 6, 0).Set(80, 2, FapiParameterType.ClientInput, 0);
        var hs = await Foundation.ConnectAsync(aid);
        var auxMode = Foundation.Resolve<IAuxMode>();
        // A stored 0 at 80.2 reads as On.
        Assert.Equal(NeleState.On, await auxMode.GetNeleStateAsync(Side.Right, hs, default));

        Assert.True(await auxMode.WriteNeleStateAsync(NeleState.Off, hs, Side.Right, default));

        // Off is stored as 1 and reads back as Off.
        Assert.Equal(new uint[] { 1 }, aid.Fapi.Get(80, 2, FapiParameterType.ClientInput));
        Assert.Equal(NeleState.Off, await auxMode.GetNeleStateAsync(Side.Right, hs, default));
    }

    [Fact]
    public async Task AHearingLossSequenceIsPlayedByItsCommandAndOldServicesRefuseIt()
    {
        var aid = new HearingAid();
        aid.Fapi.With(41, 4, 4);
        var assessment = Foundation.Resolve<IHearingLossAssessment>();

        Assert.True(await assessment.PlaySequenceAsync(HlaaSequence.Sequence7, await Foundation.ConnectAsync(aid), Side.Right, default));
        var command = aid.Fapi.Entries.Single();
        Assert.Equal(Id(41, 3, FapiParameterType.Command), Id(command));
        // Sequence7 goes out as argument 6 of the command on 41.3.
        Assert.Equal(new byte[] { 6 }, command.Arguments);

        var old = new HearingAid();
        old.Fapi.With(41, 3, 0);
        await Assert.ThrowsAsync<OperationNotSupportedException>(async () => await assessment.PlaySequenceAsync(HlaaSequence.Sequence1, await Foundation.ConnectAsync(old), Side.Right, default));
        // Version 3.0 refuses the call before anything reaches the aid, so its entries stay empty.
        Assert.Empty(old.Fapi.Entries);
    }

    [Fact]
    public async Task TheHiTypeJoinsHighAndLowWordsWithTheReceiverSize()
    {
        var aid = new HearingAid();
        aid.Fapi.With(0, 5, 1)
            .Set(0, 3, FapiParameterType.ClientOutputStatus, 0x1234)
            .Set(0, 9, FapiParameterType.ClientOutputStatus, 0x56)
            .Set(0, 8, FapiParameterType.ClientOutput, 2);

        var hiType = await Foundation.Resolve<IDeviceIdentification>().GetHiTypeAsync(Side.Right, await Foundation.ConnectAsync(aid), default);

        // Low word 0x1234 from 0.3 and high part 0x56 from 0.9 join to 0x561234, which is passed
        // with receiver size 2 from 0.8. The expected value comes from the parser itself.
        Assert.Equal(new HiTypeParser().ToFullHiType(0x561234, 2), hiType);
    }
}
