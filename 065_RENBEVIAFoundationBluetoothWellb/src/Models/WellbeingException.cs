/*
 * Abstract base giving wellbeing errors a message-only constructor under BluetoothException.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

public abstract class WellbeingException : BluetoothException
{
	protected WellbeingException(string message) : base(message)
	{
	}
}
