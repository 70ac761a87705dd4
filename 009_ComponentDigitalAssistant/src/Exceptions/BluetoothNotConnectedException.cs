/*
 * Internal exception with the three standard constructors, each forwarding to Exception; it adds
 * no state of its own.
 */
namespace Component.DigitalAssistant.Exceptions;

[Serializable]
internal class BluetoothNotConnectedException : Exception
{
    public BluetoothNotConnectedException()
    {
    }

    public BluetoothNotConnectedException(string? message) : base(message)
    {
    }

    public BluetoothNotConnectedException(string? message, Exception? innerException) : base(message, innerException)
    {
    }
}
