namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Feature extension of a hearing system; the app reaches it through HearingSystemExtensions.FlightMode().
/// </summary>
public interface IFlightModeExtension : IExtension
{
}
