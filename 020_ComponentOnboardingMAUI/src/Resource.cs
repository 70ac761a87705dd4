/*
 * Exposes the Android resource designer's generated identifiers under this component's namespace.
 */
namespace Component.Onboarding.MAUI;

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{
}
