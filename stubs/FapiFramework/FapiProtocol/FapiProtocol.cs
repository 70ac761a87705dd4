// Stand-in for the maker's FAPI protocol library (FapiProtocol.Core and FapiProtocol.Droid): contracts, exceptions and a client that exchanges request frames over a messenger, written from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer;
using FapiAccessLayer.Abstractions;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Exceptions;
using FapiProtocol.Core.Models;
using RENBEVIA.Foundation.Locator.Basic;

namespace FapiProtocol.Core.Contracts
{
    /// <summary>A service and its version as a device reports it.</summary>
    public interface IFapiContract
    {
        uint Id { get; }

        Version Version { get; }
    }

    /// <summary>Carries request packages to a device and its response packages back.</summary>
    public interface IFapiMessenger
    {
        event EventHandler<bool> DeviceDisconnected;

        int MaximumPackageLength { get; }

        Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken);

        Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken);
    }

    /// <summary>One device's FAPI session: sends requests and learns the device's services.</summary>
    public interface IFapiCommunication
    {
        event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

        bool ConnectionActive { get; }

        IEnumerable<IFapiContract> DiscoveredFapiContracts { get; }

        Task<bool> OpenConnectionAsync(CancellationToken cancellationToken);

        Task<int> GetTransactionCounterAsync(CancellationToken cancellationToken);

        /// <summary>Sends the request and stores the device's answers in it.</summary>
        Task<bool> SendRequestAsync(FapiRequest fapiRequest, CancellationToken cancellationToken);
    }

    public interface IFapiCommunicationFactory
    {
        IFapiCommunication CreateGattClient(IFapiMessenger fapiMessenger, byte[] clientId);
    }

    public interface IFapiRequestGeneratorFactory
    {
        IFapiRequestGenerator Create();
    }

    public interface IFapiSettingViewerFactory
    {
        IFapiSettingViewer Create(FapiRequest fapiRequest);
    }
}

namespace FapiProtocol.Core.Models
{
    public sealed class TransactionCounterChangedArgs : EventArgs
    {
        public TransactionCounterChangedArgs(int transactionCounter) => TransactionCounter = transactionCounter;

        public int TransactionCounter { get; }
    }

    public sealed record FapiContract(uint Id, Version Version) : IFapiContract;
}

namespace FapiProtocol.Core.Exceptions
{
    public class FapiException : Exception
    {
        public FapiException(string message)
            : base(message)
        {
        }
    }

    public sealed class FapiNotActiveException : FapiException
    {
        public FapiNotActiveException()
            : base("No FAPI session is active.")
        {
        }
    }

    public sealed class FapiActiveByAnotherClientException : FapiException
    {
        public FapiActiveByAnotherClientException()
            : base("The FAPI session is held by another client.")
        {
        }
    }
}

namespace FapiProtocol.Core
{
    /// <summary>
    /// A FAPI session over a messenger. A message is the 4-byte client ID, a transaction number, a kind
    /// (0: request frame, 1: session query) and the body; the answer repeats the client ID and the
    /// transaction number before its body. A message travels in packages of at most the messenger's
    /// package length, each led by its index, with bit 7 set on the last one. The session query is
    /// answered by the transaction counter (16 bits), the number of services and, per service, its ID,
    /// major and minor version.
    /// </summary>
    public sealed class FapiCommunication : IFapiCommunication
    {
        private const byte RequestFrame = 0;
        private const byte SessionQuery = 1;
        private static readonly TimeSpan ResponseTimeout = TimeSpan.FromSeconds(10);
        private readonly IFapiMessenger _messenger;
        private readonly byte[] _clientId;
        private readonly SemaphoreSlim _exchange = new(1, 1);
        private readonly List<byte> _received = new();
        private TaskCompletionSource<byte[]> _response;
        private byte _transaction;
        private int _packages;
        private int? _transactionCounter;

        public FapiCommunication(IFapiMessenger fapiMessenger, byte[] clientId)
        {
            _messenger = fapiMessenger;
            _clientId = clientId;
            _messenger.DeviceDisconnected += OnDeviceDisconnected;
        }

        public event EventHandler<TransactionCounterChangedArgs> TransactionCounterChanged;

        public bool ConnectionActive { get; private set; }

        public IEnumerable<IFapiContract> DiscoveredFapiContracts { get; private set; }

        public async Task<bool> OpenConnectionAsync(CancellationToken cancellationToken)
        {
            ConnectionActive = await _messenger.StartUpdatesAsync(OnPackageReceived, cancellationToken);
            return ConnectionActive;
        }

        public async Task<int> GetTransactionCounterAsync(CancellationToken cancellationToken)
        {
            var body = await ExchangeAsync(SessionQuery, [], cancellationToken)
                       ?? throw new FapiException("The session query could not be sent.");
            using var reader = new BinaryReader(new MemoryStream(body));
            try
            {
                int counter = reader.ReadUInt16();
                var contracts = new List<IFapiContract>();
                for (int i = 0, count = reader.ReadByte(); i < count; i++)
                {
                    contracts.Add(new FapiContract(reader.ReadByte(), new Version(reader.ReadByte(), reader.ReadByte())));
                }

                DiscoveredFapiContracts = contracts;
                if (_transactionCounter != null && _transactionCounter != counter)
                {
                    TransactionCounterChanged?.Invoke(this, new TransactionCounterChangedArgs(counter));
                }

                _transactionCounter = counter;
                return counter;
            }
            catch (EndOfStreamException)
            {
                throw new FapiException("The session answer ends early.");
            }
        }

        public async Task<bool> SendRequestAsync(FapiRequest fapiRequest, CancellationToken cancellationToken)
        {
            var body = await ExchangeAsync(RequestFrame, fapiRequest.ToFrame(), cancellationToken);
            if (body == null)
            {
                return false;
            }

            try
            {
                fapiRequest.ReadResponseFrame(body);
            }
            catch (InvalidDataException e)
            {
                throw new FapiException(e.Message);
            }

            return true;
        }

        /// <summary>Sends one message and waits for its answer; null when the messenger could not send.</summary>
        private async Task<byte[]> ExchangeAsync(byte kind, byte[] body, CancellationToken cancellationToken)
        {
            await _exchange.WaitAsync(cancellationToken);
            try
            {
                if (!ConnectionActive && !await OpenConnectionAsync(cancellationToken))
                {
                    throw new FapiNotActiveException();
                }

                var transaction = ++_transaction;
                var response = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
                lock (_received)
                {
                    _received.Clear();
                    _packages = 0;
                    _response = response;
                }

                var message = _clientId.Concat(new[] { transaction, kind }).Concat(body).ToArray();
                var chunk = Math.Max(1, _messenger.MaximumPackageLength - 1);
                var packages = (message.Length + chunk - 1) / chunk;
                if (packages > 0x80)
                {
                    throw new FapiException("The request is too long for the package length.");
                }

                for (var index = 0; index < packages; index++)
                {
                    var header = (byte)(index | (index == packages - 1 ? 0x80 : 0));
                    var package = new[] { header }.Concat(message.Skip(index * chunk).Take(chunk)).ToArray();
                    if (!await _messenger.SendRequestAsync(package, cancellationToken))
                    {
                        return null;
                    }
                }

                byte[] answer;
                try
                {
                    answer = await response.Task.WaitAsync(ResponseTimeout, cancellationToken);
                }
                catch (TimeoutException)
                {
                    throw new FapiException("The device did not answer.");
                }

                if (answer.Length < _clientId.Length + 1 || !answer.Take(_clientId.Length).SequenceEqual(_clientId) || answer[_clientId.Length] != transaction)
                {
                    throw new FapiException("The answer belongs to another request.");
                }

                return answer[(_clientId.Length + 1)..];
            }
            finally
            {
                _exchange.Release();
            }
        }

        private void OnPackageReceived(object sender, byte[] package)
        {
            lock (_received)
            {
                if (_response == null || package.Length == 0)
                {
                    return;
                }

                if ((package[0] & 0x7F) != _packages++)
                {
                    _response.TrySetException(new FapiException("A response package was lost."));
                    _response = null;
                    return;
                }

                _received.AddRange(package.Skip(1));
                if ((package[0] & 0x80) != 0)
                {
                    _response.TrySetResult(_received.ToArray());
                    _response = null;
                }
            }
        }

        private void OnDeviceDisconnected(object sender, bool disconnected)
        {
            ConnectionActive = false;
            lock (_received)
            {
                _response?.TrySetException(new FapiException("The device disconnected."));
                _response = null;
            }
        }
    }

    public sealed class FapiCommunicationFactory : IFapiCommunicationFactory
    {
        public IFapiCommunication CreateGattClient(IFapiMessenger fapiMessenger, byte[] clientId) =>
            new FapiCommunication(fapiMessenger, clientId);
    }

    public sealed class FapiRequestGeneratorFactory : IFapiRequestGeneratorFactory
    {
        public IFapiRequestGenerator Create() => new FapiRequestGenerator();
    }

    public sealed class FapiSettingViewerFactory : IFapiSettingViewerFactory
    {
        private readonly IUnknownStepCallback _unknownStepCallback;

        public FapiSettingViewerFactory(IUnknownStepCallback unknownStepCallback) => _unknownStepCallback = unknownStepCallback;

        public IFapiSettingViewer Create(FapiRequest fapiRequest) => new FapiSettingViewer(fapiRequest, _unknownStepCallback);
    }
}

namespace FapiProtocol.Droid
{
    /// <summary>Registers the FAPI protocol services.</summary>
    public static class FapiProtocol
    {
        public static void Init(IBasicServiceCollection serviceCollection)
        {
            serviceCollection.RegisterSingleton<IFapiCommunicationFactory, global::FapiProtocol.Core.FapiCommunicationFactory>();
            serviceCollection.RegisterSingleton<IFapiRequestGeneratorFactory, global::FapiProtocol.Core.FapiRequestGeneratorFactory>();
            serviceCollection.RegisterSingleton<IFapiSettingViewerFactory, global::FapiProtocol.Core.FapiSettingViewerFactory>();
        }
    }
}
