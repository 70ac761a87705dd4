namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Builds an extension that the hearing system does not hold itself; the hearing system resolves
/// a registered factory for T on the first request.
/// </summary>
public interface IExtensionFactory<out T> where T : IExtension
{
    T GetExtension(IHearingSystem hearingSystem, params object[] arguments);
}
