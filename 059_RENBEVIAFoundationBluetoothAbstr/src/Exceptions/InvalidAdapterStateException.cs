/*
 * Reports an invalid adapter state; the given text is placed in parentheses, so "X" yields
 * "Bluetooth Adapter state is invalid (X)."
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class InvalidAdapterStateException : BluetoothException
    {
        public InvalidAdapterStateException(string state)
            : base("Bluetooth Adapter state is invalid (" + state + ").")
        {
        }
    }
}
