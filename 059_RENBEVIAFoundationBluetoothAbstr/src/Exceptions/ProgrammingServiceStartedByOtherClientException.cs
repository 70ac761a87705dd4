/*
 * Exception with a fixed message for a Taltalin Programming Service that another client has
 * already started.
 */
namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class ProgrammingServiceStartedByOtherClientException : BluetoothException
    {
        public ProgrammingServiceStartedByOtherClientException()
            : base("Taltalin Programming Service started by other client.")
        {
        }
    }
}
