namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

/// <summary>
/// Exception that is thrown when a read request has failed.
/// </summary>
public class WellbeingRequestFailedException : WellbeingException
{
	/// <summary>
	/// The argument names what was requested: "steps" becomes "Requesting steps failed".
	/// </summary>
	public WellbeingRequestFailedException(string message)
		: base($"Requesting {message} failed")
	{
	}
}
