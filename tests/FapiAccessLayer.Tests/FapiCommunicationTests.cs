using FapiAccessLayer.ProductFapiService;
using FapiProtocol.Core;
using FapiProtocol.Core.Contracts;

namespace FapiAccessLayer.Tests;

public class FapiCommunicationTests
{
    /// <summary>The device end of the link: collects request packages and answers with the next queued body.</summary>
    private sealed class DeviceLink : IFapiMessenger
    {
        private readonly List<byte> _message = new();
        private EventHandler<byte[]> _handler;

        public event EventHandler<bool> DeviceDisconnected;

        public Queue<byte[]> Answers { get; } = new();

        public List<byte[]> Messages { get; } = new();

        public int Packages { get; private set; }

        public int MaximumPackageLength => 8;

        public Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken)
        {
            Packages++;
            _message.AddRange(request.Skip(1));
            if ((request[0] & 0x80) != 0)
            {
                var message = _message.ToArray();
                _message.Clear();
                Messages.Add(message);
                // The answer repeats the client ID and transaction number, split like the request.
                var answer = message.Take(5).Concat(Answers.Dequeue()).ToArray();
                for (var i = 0; i * 7 < answer.Length; i++)
                {
                    var last = (i + 1) * 7 >= answer.Length;
                    _handler(this, new[] { (byte)(i | (last ? 0x80 : 0)) }.Concat(answer.Skip(i * 7).Take(7)).ToArray());
                }
            }

            return Task.FromResult(true);
        }

        public Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken)
        {
            _handler = responseHandler;
            return Task.FromResult(true);
        }
    }

    private readonly DeviceLink _link = new();
    private readonly IFapiCommunication _communication;

    public FapiCommunicationTests() =>
        _communication = new FapiCommunicationFactory().CreateGattClient(_link, [9, 8, 7, 6]);

    [Fact]
    public async Task SessionQueryDiscoversServicesAndCounterChanges()
    {
        var changes = new List<int>();
        _communication.TransactionCounterChanged += (_, e) => changes.Add(e.TransactionCounter);
        _link.Answers.Enqueue([5, 0, 2, 36, 8, 0, 29, 9, 2]);
        _link.Answers.Enqueue([6, 0, 0]);

        Assert.Equal(5, await _communication.GetTransactionCounterAsync(CancellationToken.None));
        var contracts = _communication.DiscoveredFapiContracts.ToList();
        Assert.Equal(new Version(9, 2), contracts.Single(c => c.Id == 29).Version);
        Assert.Equal(new Version(8, 0), contracts.Single(c => c.Id == 36).Version);
        Assert.Empty(changes);

        await _communication.GetTransactionCounterAsync(CancellationToken.None);
        Assert.Equal([6], changes);
    }

    [Fact]
    public async Task RequestTravelsInPackagesAndTakesTheAnswer()
    {
        var request = new FapiRequestGeneratorFactory().Create().AsReadOnlySetting()
            .SelectService<UserControl.Communication_8_0>()
            .GetUserConfigurationPin1()
            .GetTappingEnable()
            .SerializeFapiCommunicationRequest();
        _link.Answers.Enqueue([2, 0, 1, 0, 4, 0, 1, 0, 1]);

        Assert.True(await _communication.OpenConnectionAsync(CancellationToken.None));
        Assert.True(await _communication.SendRequestAsync(request, CancellationToken.None));

        var message = Assert.Single(_link.Messages);
        Assert.Equal(new byte[] { 9, 8, 7, 6, 1, 0 }.Concat(request.ToFrame()), message);
        Assert.Equal(5, _link.Packages);
        var viewer = new FapiSettingViewerFactory(null).Create(request).SelectService<UserControl.SettingViewer_8_0>();
        Assert.Same(ProductFapiConfiguration.UserControl.UserConfigurationPin1Step_8_0.RF_Standby_Clock, viewer.UserConfigurationPin1.EnsureSuccessValue);
        Assert.True(viewer.TappingEnable.EnsureSuccessValue.ToBool());
    }
}
