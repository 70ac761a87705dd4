namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Marks a feature extension that IHearingSystem.GetExtension hands out.
/// </summary>
public interface IExtension
{
}
