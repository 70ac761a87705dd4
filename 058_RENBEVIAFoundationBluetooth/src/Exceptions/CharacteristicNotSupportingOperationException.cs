/*
 * Bluetooth exception with a fixed message saying a characteristic does not support notify.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class CharacteristicNotSupportingOperationException : BluetoothException
{
    public CharacteristicNotSupportingOperationException() : base($"Characteristic does not support notify.")
    {
    }
}
