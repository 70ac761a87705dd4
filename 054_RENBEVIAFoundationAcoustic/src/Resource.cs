/*
 * Exposes the Android designer's generated resource identifiers under this namespace.
 */
namespace RENBEVIA.Foundation.Acoustic;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
