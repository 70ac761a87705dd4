namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

/// <summary>
/// Exception that is thrown when requesting data logging related data on hearing instruments that do not support it.
/// </summary>
public class DataLoggingNotSupportedException : WellbeingException
{
	/// <summary>
	/// Fixed message, so callers tell this case apart by type rather than by text.
	/// </summary>
	public DataLoggingNotSupportedException() 
		: base("Data logging is not supported!")
	{
	}
}
