/*
 * Creates one extension type for a hearing system; T is covariant.
 */
namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IExtensionFactory<out T> where T : IExtension
    {
        T GetExtension(IHearingSystem hearingSystem, params object[] arguments);
    }
}
