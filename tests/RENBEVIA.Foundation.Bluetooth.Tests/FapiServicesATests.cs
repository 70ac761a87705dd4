using System.Reflection;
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

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>
/// 058's FAPI protocols of EasyFit, ChannelGain with BabyBoomer, AuxMode, HearingLossAssessment and
/// DeviceIdentification, as Bluetooth.Init registers them, over the generated 067 services and one aid's FAPI end.
/// </summary>
public class FapiServicesATests
{
    private static NumericFapiParameterID Id(uint service, uint parameter, FapiParameterType type) => new(service, parameter, type);

    [Fact]
    public async Task AnEasyFitClusterIsWrittenToItsParameterAndReadBack()
    {
        var aid = new Aid().With(30, 1, 9);
        var easyFit = Foundation.Resolve<IEasyFit>();

        Assert.True(await easyFit.SetClusterAsync(EasyFitCluster.Cluster4, Side.Right, aid.HearingSystem, default));
        var write = aid.Sent.Single();
        Assert.Equal((FapiOperation.Write, Id(30, 0, FapiParameterType.ClientInput), 3, 3u), (write.Operation, write.ParameterID, write.BitLength, write.Values.Single()));
        Assert.Equal(EasyFitCluster.Cluster4, await easyFit.GetClusterAsync(Side.Right, aid.HearingSystem, default));
    }

    [Fact]
    public async Task ANegativeEasyFitGainGoesOutAsItsFourBitCommandArgumentAndReadsBackFromThePosition()
    {
        var aid = new Aid().With(30, 1, 4).Set(30, 0, FapiParameterType.ClientOutputStatus, 13);
        var easyFit = Foundation.Resolve<IEasyFit>();

        Assert.True(await easyFit.SetGainAsync(new EasyFitGain(-3), Side.Right, aid.HearingSystem, default));
        var command = aid.Sent.Single();
        Assert.Equal(Id(30, 0, FapiParameterType.Command), command.ParameterID);
        Assert.Equal(new byte[] { 13 }, command.Arguments);
        Assert.Equal(-3, (await easyFit.GetGainAsync(Side.Right, aid.HearingSystem, default)).Value);
    }

    [Fact]
    public async Task MaskModeChannelGainsAddTheOffsetsOfTheChannelCountAndAllowAndStartBoost()
    {
        var aid = new Aid().With(3, 5, 1).With(50, 3, 0)
            .Set(3, 0, FapiParameterType.ProductInput, 1)
            .Set(3, 1, FapiParameterType.ClientInput, Enumerable.Repeat(10u, 20).ToArray());

        Assert.True(await Foundation.Resolve<IChannelGain>().WriteChannelGainMaskModeAsync(aid.HearingSystem, Side.Right, default));

        var offsets = new ChannelGainInformation().Offsets16Channels.Concat(new int[4]);
        Assert.Equal(offsets.Select(o => (uint)(10 + o)), aid.Values[(3, 1, FapiParameterType.ClientInput)]);
        Assert.Equal(new uint[] { 1 }, aid.Values[(50, 0, FapiParameterType.ClientInput)]);
        Assert.Equal(new uint[] { 1 }, aid.Values[(50, 1, FapiParameterType.ClientInput)]);
        Assert.Equal(new byte[] { 1 }, aid.Sent.Single(e => e.ParameterID == Id(50, 0, FapiParameterType.Command)).Arguments);
    }

    [Fact]
    public async Task NearEndListeningEnhancementOffIsWrittenAsUserDisabledAndReadBackAsOff()
    {
        var aid = new Aid().With(80, 6, 0).Set(80, 2, FapiParameterType.ClientInput, 0);
        var auxMode = Foundation.Resolve<IAuxMode>();
        Assert.Equal(NeleState.On, await auxMode.GetNeleStateAsync(Side.Right, aid.HearingSystem, default));

        Assert.True(await auxMode.WriteNeleStateAsync(NeleState.Off, aid.HearingSystem, Side.Right, default));

        Assert.Equal(new uint[] { 1 }, aid.Values[(80, 2, FapiParameterType.ClientInput)]);
        Assert.Equal(NeleState.Off, await auxMode.GetNeleStateAsync(Side.Right, aid.HearingSystem, default));
    }

    [Fact]
    public async Task AHearingLossSequenceIsPlayedByItsCommandAndOldServicesRefuseIt()
    {
        var aid = new Aid().With(41, 4, 4);
        var assessment = Foundation.Resolve<IHearingLossAssessment>();

        Assert.True(await assessment.PlaySequenceAsync(HlaaSequence.Sequence7, aid.HearingSystem, Side.Right, default));
        var command = aid.Sent.Single();
        Assert.Equal(Id(41, 3, FapiParameterType.Command), command.ParameterID);
        Assert.Equal(new byte[] { 6 }, command.Arguments);

        var old = new Aid().With(41, 3, 0);
        await Assert.ThrowsAsync<OperationNotSupportedException>(() => assessment.PlaySequenceAsync(HlaaSequence.Sequence1, old.HearingSystem, Side.Right, default));
        Assert.Empty(old.Sent);
    }

    [Fact]
    public async Task TheHiTypeJoinsHighAndLowWordsWithTheReceiverSize()
    {
        var aid = new Aid().With(0, 5, 1)
            .Set(0, 3, FapiParameterType.ClientOutputStatus, 0x1234)
            .Set(0, 9, FapiParameterType.ClientOutputStatus, 0x56)
            .Set(0, 8, FapiParameterType.ClientOutput, 2);

        var hiType = await Foundation.Resolve<IDeviceIdentification>().GetHiTypeAsync(Side.Right, aid.HearingSystem, default);

        Assert.Equal(new HiTypeParser().ToFullHiType(0x561234, 2), hiType);
    }

    /// <summary>
    /// Test fake of one aid's FAPI end: keeps parameter values, answers reads with them and writes with the written
    /// values (the aid confirms what it took), and keeps the entries it was sent.
    /// </summary>
    internal sealed class Aid : IFapiExtension
    {
        public Aid() => HearingSystem = Answering.Create<IHearingSystemInternal>((name, _) => name switch
        {
            "GetExtension" => this,
            "ToString" => "aid",
            "get_Protocols" => Answering.Create<IProtocolsExtension>((n, _) => n == "SupportsFapiProtocol" ? true : throw new NotSupportedException(n)),
            "GetDevice" => Answering.Create<IDevice>((n, _) => n == "get_HiType" ? Settings.InvalidHiType : throw new NotSupportedException(n)),
            _ => throw new NotSupportedException(name),
        });

        public event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged { add { } remove { } }

        public IHearingSystemInternal HearingSystem { get; }

        public List<IFapiContract> Contracts { get; } = new();

        public Dictionary<(uint, uint, FapiParameterType), uint[]> Values { get; } = new();

        public List<FapiRequestEntry> Sent { get; } = new();

        public Aid With(uint service, int major, int minor)
        {
            Contracts.Add(new FapiContract(service, new Version(major, minor)));
            return this;
        }

        public Aid Set(uint service, uint parameter, FapiParameterType type, params uint[] values)
        {
            Values[(service, parameter, type)] = values;
            return this;
        }

        public ValueTask<IEnumerable<IFapiContract>> GetContractsAsync(Side side, CancellationToken cancellationToken) => new(Contracts);

        public Task<int> GetTransactionCounterAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(1);

        public bool IsSupported(Side side) => true;

        public Task<bool> WriteDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            Sent.AddRange(fapiRequest.Entries);
            var response = new List<byte> { (byte)fapiRequest.Entries.Count };
            foreach (var entry in fapiRequest.Entries)
            {
                var key = (entry.ParameterID.ServiceID, entry.ParameterID.ParameterID, entry.ParameterID.ParameterType);
                if (entry.Operation == FapiOperation.Write)
                {
                    Values[key] = entry.Values;
                }

                var values = entry.Operation == FapiOperation.Command ? [] : Values.GetValueOrDefault(key, []);
                response.Add(0);
                response.AddRange(BitConverter.GetBytes((ushort)values.Length));
                var packed = new byte[(values.Length * entry.BitLength + 7) / 8];
                for (var bit = 0; bit < values.Length * entry.BitLength; bit++)
                {
                    packed[bit / 8] |= (byte)((values[bit / entry.BitLength] >> (bit % entry.BitLength) & 1) << (bit % 8));
                }

                response.AddRange(packed);
            }

            fapiRequest.ReadResponseFrame(response.ToArray());
            return Task.FromResult(true);
        }
    }

    /// <summary>An interface whose calls a function answers by member name.</summary>
    public class Answering : DispatchProxy
    {
        private Func<string, object[], object> _answer;

        public static T Create<T>(Func<string, object[], object> answer)
        {
            var proxy = Create<T, Answering>();
            ((Answering)(object)proxy)._answer = answer;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args) => _answer(targetMethod.Name, args);
    }
}
