/*
 * Exception with a fixed message stating that the Taltalin Programming Service is not supported;
 * it takes no arguments.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class TaltalinProgrammingServiceNotSupportedException : BluetoothException
    {
        public TaltalinProgrammingServiceNotSupportedException()
            : base("Taltalin Programming Service not supported.")
        {
        }
    }
}
