// Stand-in for Android.Resource.Id (Android host API): the platform's own view ids the app head names.
namespace Android
{
    public static partial class Resource
    {
        public static class Id
        {
            public const int CloseButton = 16908327;
        }
    }
}
