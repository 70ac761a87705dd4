/*
 * Adapts a Bluetooth device to the FAPI messenger interface. Requests are written to the FAPI
 * request characteristic, and responses arrive as notifications on the FAPI response
 * characteristic, which are forwarded to one registered handler. StartUpdatesAsync must succeed
 * before any responses are delivered, and only one handler may be active at a time;
 * StopUpdatesAsync releases it. GATT disconnects reported by the device are raised as
 * DeviceDisconnected.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using FapiProtocol.Core.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Fapi
{
    internal class FapiGattMessenger : IFapiMessenger
    {
        private const int MaxFapiPayloadLength = 152;
        /// <summary>
        /// The single active response handler; null means no client is receiving responses.
        /// </summary>
        private EventHandler<byte[]> _responseHandler;
        private IDevice Device { get; }
        private ISubscriptions Subscriptions { get; }

        public FapiGattMessenger(IDevice device, ISubscriptions subscriptions)
        {
            Device = device;
            Device.ConnectionDetailsChanged += OnConnectionDetailsChanged;
            Subscriptions = subscriptions;
        }

        public event EventHandler<bool> DeviceDisconnected;

        public bool IsConnected => Device.IsConnected;

        /// <summary>
        /// The payload limit is the smaller of 152 and the device package size, e.g. a package size
        /// of 244 gives 152 and 100 gives 100.
        /// </summary>
        public int MaximumPackageLength => (byte)Math.Min(MaxFapiPayloadLength, Device.PackageSize);

        public Task<bool> SendRequestAsync(byte[] request, int responseLength, CancellationToken cancellationToken) =>
            Device.WriteAsync(FapiRequest.Characteristic, request, cancellationToken);

        public async Task<bool> StartUpdatesAsync(EventHandler<byte[]> responseHandler,
            CancellationToken cancellationToken)
        {
            try
            {
                // Calling again with the same handler is allowed and subscribes again; a different
                // handler is rejected while one is active.
                if (_responseHandler != null && !_responseHandler.Equals(responseHandler))
                {
                    throw new FapiActiveByAnotherClientException();
                }

                // When the device is not connected, this yields false without touching the
                // subscription.
                if (Device.ConnectionStatus != ConnectionStatus.Connected)
                {
                    return false;
                }

                var result = await Subscriptions.SubscribeAsync(FapiResponse.Characteristic, FapiResponseReceived,
                    cancellationToken);
                // The handler is stored only after a successful subscription.
                if (result)
                {
                    _responseHandler = responseHandler;
                }

                return result;
            }
            catch (CharacteristicNotFoundException)
            {
                throw new OperationNotSupportedException("Fapi Characteristic not found.");
            }
        }

        public Task<bool> StopUpdatesAsync(EventHandler<byte[]> responseHandler, CancellationToken cancellationToken)
        {
            if (_responseHandler == null)
            {
                throw new FapiNotActiveException();
            }

            if (!_responseHandler.Equals(responseHandler))
            {
                throw new FapiActiveByAnotherClientException();
            }

            var stopUpdates = Subscriptions.UnsubscribeAsync(FapiResponse.Characteristic, FapiResponseReceived,
                cancellationToken);
            // The handler is cleared before the unsubscribe task completes, so notifications
            // arriving meanwhile are dropped by FapiResponseReceived.
            _responseHandler = null;
            return stopUpdates;
        }

        public Task<bool> SendRequestAsync(byte[] request, CancellationToken cancellationToken) =>
            SendRequestAsync(request, 0, cancellationToken);

        public override string ToString() => Device.ToString();

        private void FapiResponseReceived(object sender, CharacteristicEventArgs args)
        {
            // Forwards the raw notification bytes; the null-conditional drops data when no handler
            // is registered.
            _responseHandler?.InvokeAsyncSafe(this, args.Data);
        }

        private void OnConnectionDetailsChanged(object sender, ConnectionDetails e)
        {
            // Only GattDisconnected is reported; other connection detail changes are ignored.
            if (e != ConnectionDetails.GattDisconnected)
            {
                return;
            }

            DeviceDisconnected?.InvokeAsyncSafe(this, true);
        }
    }
}
