/*
 * Exposes the Android resource designer's identifiers under this library's namespace.
 */
namespace Component.HaDataProvider.Maui;    
public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
