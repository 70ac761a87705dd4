namespace RENBEVIA.Foundation.ActivityDetection
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {

    }
}
