using System.Reflection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Features.Tests;

/// <summary>
/// Test fake of one aid's FAPI end (058 is not part of these tests): keeps parameter values, stores writes, answers
/// each request with a response frame and keeps the request frames it was sent.
/// </summary>
public sealed class FakeAid
{
    public List<IFapiContract> Contracts { get; set; } = new();

    public Dictionary<(uint Service, uint Parameter, FapiParameterType Type), uint[]> Values { get; } = new();

    public Dictionary<(uint Service, uint Parameter, FapiParameterType Type), byte> Errors { get; } = new();

    public List<byte[]> Frames { get; } = new();

    public bool Delivers { get; set; } = true;

    public FakeAid With(uint service, int major, int minor)
    {
        Contracts.Add(new FapiProtocol.Core.Models.FapiContract(service, new Version(major, minor)));
        return this;
    }

    public FakeAid Set(uint service, uint parameter, FapiParameterType type, params uint[] values)
    {
        Values[(service, parameter, type)] = values;
        return this;
    }

    public bool Answer(FapiRequest request)
    {
        Frames.Add(request.ToFrame());
        if (!Delivers)
        {
            return false;
        }

        var response = new List<byte> { (byte)request.Entries.Count };
        foreach (var entry in request.Entries)
        {
            var key = (entry.ParameterID.ServiceID, entry.ParameterID.ParameterID, entry.ParameterID.ParameterType);
            var error = Errors.GetValueOrDefault(key);
            uint[] values = [];
            if (error == 0 && entry.Operation == FapiOperation.Write)
            {
                Values[key] = entry.Values;
            }
            else if (error == 0 && entry.Operation == FapiOperation.Read)
            {
                values = Values.GetValueOrDefault(key, []);
            }

            response.Add(error);
            response.AddRange(BitConverter.GetBytes((ushort)values.Length));
            var packed = new byte[(values.Length * entry.BitLength + 7) / 8];
            for (var bit = 0; bit < values.Length * entry.BitLength; bit++)
            {
                if ((values[bit / entry.BitLength] >> (bit % entry.BitLength) & 1) != 0)
                {
                    packed[bit / 8] |= (byte)(1 << (bit % 8));
                }
            }

            response.AddRange(packed);
        }

        request.ReadResponseFrame(response.ToArray());
        return true;
    }
}

/// <summary>
/// Test fake of a BLE hearing system: FAPI goes to its fake aids, streaming, discovery and device state are answered
/// here, and every other extension comes from the factory registered in the locator, as 058's hearing system does.
/// </summary>
public sealed class FakeHearingSystem : IHearingSystem, IFapiExtension
{
    private readonly Dictionary<Type, object> _builtIn = new();
    private readonly Guid _guid = Guid.NewGuid();
    private EventHandler<StreamingSourceChangedArgs> _sourceChanged;

    public FakeHearingSystem(params Side[] sides)
    {
        Aids = sides.ToDictionary(s => s, _ => new FakeAid());
        _builtIn[typeof(IFapiExtension)] = this;
        _builtIn[typeof(IStreamingExtension)] = Answering.Create<IStreamingExtension>((name, args) => name switch
        {
            "add_SourceChanged" => _sourceChanged += (EventHandler<StreamingSourceChangedArgs>)args[0],
            "GetSourceAsync" => new ValueTask<StreamingSource>(Source),
            _ => throw new NotSupportedException(name),
        });
        _builtIn[typeof(IDiscoveryInformationExtension)] = Answering.Create<IDiscoveryInformationExtension>((name, _) =>
            name == "GetGuid" ? _guid : throw new NotSupportedException(name));
        _builtIn[typeof(IDeviceStateExtension)] = Answering.Create<IDeviceStateExtension>((name, _) =>
            name == "GetConnectionStatus" ? ConnectionStatus.Connected : throw new NotSupportedException(name));
    }

    public event EventHandler<HighPerformanceStateChangedArgs> HighPerformanceStateChange;

    public event EventHandler<SelectionStatus> SelectionStatusChanged;

    public event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

    public Dictionary<Side, FakeAid> Aids { get; }

    public StreamingSource Source { get; private set; } = StreamingSource.None;

    public Guid Guid => _guid;

    public bool IsSelected => true;

    public Side MasterSide => Aids.Keys.First();

    public IEnumerable<Side> Sides => Aids.Keys;

    public void Stream(Side side, StreamingSource source)
    {
        Source = source;
        _sourceChanged?.Invoke(this, new StreamingSourceChangedArgs(side, source));
    }

    public void Deselect() => SelectionStatusChanged?.Invoke(this, SelectionStatus.NotSelected);

    public T GetExtension<T>(params object[] args) where T : IExtension =>
        _builtIn.TryGetValue(typeof(T), out var extension)
            ? (T)extension
            : Foundation.Locator.Resolve<IExtensionFactory<T>>().GetExtension(this, args);

    public bool HasSide(Side side) => Aids.ContainsKey(side);

    public string ToString(Side side) => $"Fake {side}";

    public Task DeselectAsync(CancellationToken cancellationToken) => throw new NotSupportedException();

    public HighPerformanceState GetHighPerformanceState(Side side) => throw new NotSupportedException();

    public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => throw new NotSupportedException();

    ValueTask<IEnumerable<IFapiContract>> IFapiExtension.GetContractsAsync(Side side, CancellationToken cancellationToken) =>
        new(Aids[side].Contracts);

    Task<int> IFapiExtension.GetTransactionCounterAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(1);

    bool IFapiExtension.IsSupported(Side side) => true;

    Task<bool> IFapiExtension.WriteDataAsync(Side side, FapiRequest fapiRequest, CancellationToken cancellationToken) =>
        Task.FromResult(Aids[side].Answer(fapiRequest));

    /// <summary>An extension whose calls a function answers by member name.</summary>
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
