namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Feature extension of a hearing system; the app reaches it through HearingSystemExtensions.CallControl().
/// </summary>
public interface ICallControlExtension : IExtension
{
}
