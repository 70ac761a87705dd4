/*
 * Exception for an operation that is not available, with one constructor per kind of reason. The
 * version, platform or value appears only in the message text; none of them is kept as a property,
 * so catchers can read it only from that text.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions
{
    /// <summary>
    /// The aid, its platform or its protocol version does not offer the operation.
    /// </summary>
    public class OperationNotSupportedException : BluetoothException
    {
        public OperationNotSupportedException(string message)
            : base(message)
        {
        }

        public OperationNotSupportedException(Version version)
            : base($"Not supported for version {version}.")
        {
        }

        public OperationNotSupportedException(Platform platform)
            : base($"Not supported for platform {platform}.")
        {
        }

        public OperationNotSupportedException(byte value, Platform platform)
            : base($"Value {value} is not supported for platform {platform}.")
        {
        }
    }
}
