// Stand-in for _Microsoft.Android.Resource.Designer.Resource, the resource designer that the Android build
// generates: the base that each library's Resource class derives from.
namespace _Microsoft.Android.Resource.Designer
{
    public partial class Resource
    {
    }
}
