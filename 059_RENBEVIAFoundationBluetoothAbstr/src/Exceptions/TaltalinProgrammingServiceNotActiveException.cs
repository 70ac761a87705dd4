/*
 * Exception with a fixed message stating that there is no active programming connection; it takes
 * no arguments.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.General;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class TaltalinProgrammingServiceNotActiveException : BluetoothException
    {
        public TaltalinProgrammingServiceNotActiveException()
            : base("There is no active programming connection.")
        {
        }
    }
}
