namespace DRALADEX.Maui
{
    // Stands in for the Resource class that the Android build generates in the app's root namespace from Resources/
    // (there is no Android build here).
    public partial class Resource : global::_Microsoft.Android.Resource.Designer.Resource
    {
    }
}
