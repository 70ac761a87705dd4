/*
 * Builds a FAPI GATT client for one device. After null checks it wraps the device and its
 * subscription registry in a FapiGattMessenger and hands that, with a four-byte random id, to the
 * protocol library's communication factory.
 */
using System;
using System.Linq;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.Utils;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Fapi
{
    internal class FapiGattCommunicationFactory : IFapiCommunicationFactory
    {
        public FapiGattCommunicationFactory(
            FapiProtocol.Core.Contracts.IFapiCommunicationFactory fapiCommunicationFactory,
            IRandomIdGenerator randomIdGenerator)
        {
            _randomIdGenerator = randomIdGenerator;
            _fapiCommunicationFactory = fapiCommunicationFactory;
        }

        public FapiProtocol.Core.Contracts.IFapiCommunication CreateGattClient(IDevice device,
            ISubscriptions subscriptions)
        {
            if (device == null)
            {
                throw new ArgumentNullException(nameof(device));
            }

            if (subscriptions == null)
            {
                throw new ArgumentNullException(nameof(subscriptions));
            }

            // Only the first four bytes of the generated id are used; if the generator yields
            // fewer, Take stops early and the array is shorter.
            var randomId = _randomIdGenerator.GetRandomId().Take(4).ToArray();
            // A new messenger is made per call, so each client gets its own handler slot and its
            // own disconnect subscription on the device.
            var fapiGattMessenger = new FapiGattMessenger(device, subscriptions);
            return _fapiCommunicationFactory.CreateGattClient(fapiGattMessenger, randomId);
        }

        private readonly FapiProtocol.Core.Contracts.IFapiCommunicationFactory _fapiCommunicationFactory;
        private readonly IRandomIdGenerator _randomIdGenerator;
    }
}
