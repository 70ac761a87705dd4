/*
 * Exception with a fixed message signalling that high performance mode is active; it takes no
 * arguments.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class HighPerformanceModeActiveException : BluetoothException
    {
        public HighPerformanceModeActiveException()
            : base("High Performance Mode Active.")
        {
        }
    }
}
