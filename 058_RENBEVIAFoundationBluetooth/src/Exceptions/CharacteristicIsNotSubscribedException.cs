/*
 * Bluetooth exception whose message names the characteristic that has no subscription.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class CharacteristicIsNotSubscribedException : BluetoothException
{
    public CharacteristicIsNotSubscribedException(string characteristic) : base($"Not subscribed to {characteristic}.")
    {
    }
}
