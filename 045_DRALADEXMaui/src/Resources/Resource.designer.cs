// Stands in for the Resource class that the Android build generates in the app's root namespace from Resources/; there
// is no Android build here, so the ids come from _Microsoft.Android.Resource.Designer (written in aapt's numbering).
namespace DRALADEX.Maui
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
