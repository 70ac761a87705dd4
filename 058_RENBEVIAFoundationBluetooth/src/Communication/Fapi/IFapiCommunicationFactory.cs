/*
 * Builds an IFapiCommunication GATT client for one device, bound to the given subscriptions.
 */
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Fapi
{
    internal interface IFapiCommunicationFactory
    {
        IFapiCommunication CreateGattClient(IDevice device, ISubscriptions subscriptions);
    }
}
