// Stand-in for Android.Resource (Android host API): the platform's own resource ids the parts name.
namespace Android
{
    public static partial class Resource
    {
        public static class Attribute
        {
            public const int StateChecked = 16842912;
        }
    }
}
