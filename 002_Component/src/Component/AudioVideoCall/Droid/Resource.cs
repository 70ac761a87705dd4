/*
 * Makes the Android resource designer's identifiers reachable under this component's namespace.
 */
namespace Component.AudioVideoCall.Droid
{
    public partial class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
        public Resource()
        { }
    }
}
