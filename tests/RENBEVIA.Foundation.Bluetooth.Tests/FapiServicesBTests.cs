using System.Collections;
using System.Reflection;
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
/// management, TV streamer) as the locator builds them, over the generated access layer, against a fake aid's FAPI end.
/// </summary>
public class FapiServicesBTests
{
    private const Side Right = Side.Right;

    [Fact]
    public async Task ACustomProgramNameIsWrittenToItsSlotAndReadBack()
    {
        var aid = new FakeFapiAid().With(35, 4, 0);
        var programHandling = Foundation.Resolve<IProgramHandling>();

        Assert.True(await programHandling.WriteCustomProgramNameAsync("Music", ProgramId.Program3, Right, aid.HearingSystem, default));
        var write = aid.Requests.Single();
        Assert.Equal(FapiAccessMode.Permanent, write.AccessMode);
        Assert.Equal(new NumericFapiParameterID(35, 3, FapiParameterType.ClientInput), write.Entries.Single().ParameterID);
        Assert.Equal("Music"u8.ToArray().Select(b => (uint)b).Concat(new uint[25]), write.Entries.Single().Values);

        Assert.Equal("Music", await programHandling.ReadCustomProgramNameAsync(ProgramId.Program3, Right, aid.HearingSystem, default));
    }

    [Fact]
    public async Task AProgramNameLongerThanItsFieldIsRefusedBeforeAnythingIsSent()
    {
        var aid = new FakeFapiAid().With(35, 2, 2);

        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => Foundation.Resolve<IProgramHandling>()
            .WriteCustomProgramNameAsync(new string('a', 31), ProgramId.Program1, Right, aid.HearingSystem, default));
        Assert.Empty(aid.Requests);
    }

    [Fact]
    public async Task ThePowerOnDelayIsWrittenAsEnableFlagAndStepAndReadBack()
    {
        var aid = new FakeFapiAid().With(36, 5, 0);
        var userControl = Foundation.Resolve<IUserControl>();

        Assert.True(await userControl.WritePowerOnDelayAsync(Delay.Seconds12, aid.HearingSystem, Right, default));
        Assert.Equal([1u], aid.Values[(36, 13, FapiParameterType.ClientInput)]);
        Assert.Equal([1u], aid.Values[(36, 12, FapiParameterType.ClientInput)]);
        Assert.Equal(Delay.Seconds12, await userControl.GetPowerOnDelayAsync(aid.HearingSystem, Right, default));

        Assert.True(await userControl.WritePowerOnDelayAsync(Delay.NoDelay, aid.HearingSystem, Right, default));
        Assert.Equal(Delay.NoDelay, await userControl.GetPowerOnDelayAsync(aid.HearingSystem, Right, default));
    }

    [Fact]
    public async Task CallControlFollowsTheAccessModeOnlyWhileTheAppMayUseIt()
    {
        var aid = new FakeFapiAid().With(36, 6, 1).Set(36, 1, FapiParameterType.ClientOutput, 2).Set(36, 3, FapiParameterType.ClientOutput, 1);
        var userControl = Foundation.Resolve<IUserControl>();

        Assert.Equal(CallControlSupport.TappingSupported, await userControl.GetCallControlAccessModeAsync(aid.HearingSystem, Right, default));
        aid.Set(36, 3, FapiParameterType.ClientOutput, 0);
        Assert.Equal(CallControlSupport.NotSupported, await userControl.GetCallControlAccessModeAsync(aid.HearingSystem, Right, default));
        var older = new FakeFapiAid().With(36, 4, 0);
        await Assert.ThrowsAsync<OperationFailedException>(() => userControl.GetCallControlAccessModeAsync(older.HearingSystem, Right, default));
        Assert.Empty(older.Requests);
    }

    [Fact]
    public async Task MutingTheMicrophoneSendsItsCommandAndADeviceErrorFailsTheUnmute()
    {
        var aid = new FakeFapiAid().With(29, 8, 1);
        var signalRouting = Foundation.Resolve<ISignalRouting>();

        Assert.True(await signalRouting.WriteMicrophoneStateAsync(MicrophoneState.Muted, aid.HearingSystem, Right, default));
        Assert.Equal(new NumericFapiParameterID(29, 2, FapiParameterType.Command), aid.Requests.Single().Entries.Single().ParameterID);
        aid.Error = 3;
        Assert.False(await signalRouting.WriteMicrophoneStateAsync(MicrophoneState.NotMuted, aid.HearingSystem, Right, default));
        Assert.Equal(3u, aid.Requests.Last().Entries.Single().ParameterID.ParameterID);
    }

    [Fact]
    public async Task AnArcAddressIsSentAsTheRcuPairingCommand()
    {
        var aid = new FakeFapiAid().With(37, 2, 2);

        Assert.True(await Foundation.Resolve<IRcuConfiguration>().WriteArcAddressAsync(new AcousticAddress(0x5A), aid.HearingSystem, Right, default));
        var command = aid.Requests.Single().Entries.Single();
        Assert.Equal(new NumericFapiParameterID(37, 0, FapiParameterType.Command), command.ParameterID);
        Assert.Equal([0x5A], command.Arguments);
    }

    [Fact]
    public void TheVolumeControlRangeIsReadWithTheViewerOfTheRequestedVersion()
    {
        var aid = new FakeFapiAid().With(40, 3, 2).Set(40, 3, FapiParameterType.ProductInput, 2);
        var features = Foundation.Resolve<IUserConfigurableFeatures>();

        var request = Exchange(aid, generator => features.SetVolumeControlRangeRequest(aid.Contracts, generator));

        Assert.Equal(VolumeControlStepSize.Step16dB, features.GetVolumeControlRangeResult(aid.Contracts, Foundation.Resolve<IFapiSettingViewerFactory>().Create(request)));
    }

    [Fact]
    public void ALithiumIonBatteryTypeIsRechargeableAndZincAirIsNot()
    {
        var aid = new FakeFapiAid().With(24, 5, 1).Set(24, 0, FapiParameterType.ProductInput, 2);
        var powerManagement = Foundation.Resolve<IPowerManagement>();
        var viewers = Foundation.Resolve<IFapiSettingViewerFactory>();

        var request = Exchange(aid, generator => powerManagement.SetIsRechargeableRequest(aid.Contracts, generator));
        Assert.True(powerManagement.GetRechargeableResult(aid.Contracts, viewers.Create(request)));
        aid.Set(24, 0, FapiParameterType.ProductInput, 0);
        request = Exchange(aid, generator => powerManagement.SetIsRechargeableRequest(aid.Contracts, generator));
        Assert.False(powerManagement.GetRechargeableResult(aid.Contracts, viewers.Create(request)));
    }

    [Fact]
    public async Task TheTvStreamerFirmwareVersionIsReadFromItsThreeParts()
    {
        var aid = new FakeFapiAid().With(59, 1, 0).Set(59, 0, FapiParameterType.ClientOutputStatus, 2)
            .Set(59, 1, FapiParameterType.ClientOutputStatus, 5).Set(59, 2, FapiParameterType.ClientOutputStatus, 130);

        Assert.Equal(new Version(2, 5, 130), await Foundation.Resolve<ITvStreamer>().GetFirmwareVersionAsync(Right, aid.HearingSystem, default));
    }

    /// <summary>A read-only request that the protocol fills in, answered by the aid.</summary>
    private static FapiRequest Exchange(FakeFapiAid aid, Func<FapiAccessLayer.Abstractions.IFapiRequestGenerator, FapiAccessLayer.Abstractions.IFapiRequestGenerator> fill)
    {
        var request = fill(Foundation.Resolve<IFapiRequestGeneratorFactory>().Create().AsReadOnlySetting()).SerializeFapiCommunicationRequest();
        aid.Answer(request);
        return request;
    }

    /// <summary>
    /// Test fake of one aid's FAPI end: answers each request from its parameter values (or with one error code for every
    /// entry), keeps what is written and the requests it was sent.
    /// </summary>
    private sealed class FakeFapiAid : IFapiExtension
    {
        public FakeFapiAid() => HearingSystem = HearingSystemProxy.Create(this);

        public event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged { add { } remove { } }

        public IHearingSystemInternal HearingSystem { get; }

        public List<IFapiContract> Contracts { get; } = new();

        public Dictionary<(uint, uint, FapiParameterType), uint[]> Values { get; } = new();

        public List<FapiRequest> Requests { get; } = new();

        public byte Error { get; set; }

        public FakeFapiAid With(uint service, int major, int minor)
        {
            Contracts.Add(new FapiProtocol.Core.Models.FapiContract(service, new Version(major, minor)));
            return this;
        }

        public FakeFapiAid Set(uint service, uint parameter, FapiParameterType type, params uint[] values)
        {
            Values[(service, parameter, type)] = values;
            return this;
        }

        public void Answer(FapiRequest request)
        {
            Requests.Add(request);
            var frame = new List<byte> { (byte)request.Entries.Count };
            foreach (var entry in request.Entries)
            {
                var key = (entry.ParameterID.ServiceID, entry.ParameterID.ParameterID, entry.ParameterID.ParameterType);
                if (Error == 0 && entry.Operation == FapiOperation.Write)
                    Values[key] = entry.Values;
                var values = Error == 0 && entry.Operation == FapiOperation.Read ? Values.GetValueOrDefault(key, []) : [];
                var bits = new BitArray(values.SelectMany(v => Enumerable.Range(0, entry.BitLength).Select(i => (v >> i & 1) != 0)).ToArray());
                var packed = new byte[(bits.Length + 7) / 8];
                bits.CopyTo(packed, 0);
                frame.Add(Error);
                frame.AddRange(BitConverter.GetBytes((ushort)values.Length));
                frame.AddRange(packed);
            }

            request.ReadResponseFrame(frame.ToArray());
        }

        public ValueTask<IEnumerable<IFapiContract>> GetContractsAsync(Side side, CancellationToken cancellationToken) => new(Contracts);

        public Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(0);

        public bool IsSupported(Side side) => true;

        public Task<bool> WriteDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            Answer(fapiRequest);
            return Task.FromResult(true);
        }
    }

    /// <summary>A hearing system whose FAPI extension is the fake aid; nothing else is called.</summary>
    public class HearingSystemProxy : DispatchProxy
    {
        private IFapiExtension _fapi;

        internal static IHearingSystemInternal Create(IFapiExtension fapi)
        {
            var proxy = Create<IHearingSystemInternal, HearingSystemProxy>();
            ((HearingSystemProxy)(object)proxy)._fapi = fapi;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args) => targetMethod.Name switch
        {
            "GetExtension" when targetMethod.GetGenericArguments()[0] == typeof(IFapiExtension) => _fapi,
            "ToString" => "Fake aid",
            _ => throw new NotSupportedException(targetMethod.Name),
        };
    }
}
