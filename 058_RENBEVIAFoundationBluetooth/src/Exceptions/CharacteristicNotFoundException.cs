/*
 * Bluetooth exception whose message names the characteristic that couldn't be found.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class CharacteristicNotFoundException : BluetoothException
{
    public CharacteristicNotFoundException(string characteristic) : base($"{characteristic} couldn't be found.")
    {
    }
}
