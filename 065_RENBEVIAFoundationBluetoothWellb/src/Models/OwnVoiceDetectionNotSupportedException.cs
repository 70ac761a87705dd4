namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;

/// <summary>
/// Exception that is thrown when requesting Own Voice Detection (OVD) related configuration on hearing instruments that do not support it.
/// </summary>
public class OwnVoiceDetectionNotSupportedException : WellbeingException
{
	/// <summary>
	/// Fixed message; catch this type to fall back when the device lacks own-voice detection.
	/// </summary>
	public OwnVoiceDetectionNotSupportedException() 
		: base("Own Voice Detection is not supported!")
	{
	}
}
