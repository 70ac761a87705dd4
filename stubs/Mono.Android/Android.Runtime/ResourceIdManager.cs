// Stand-in for Android.Runtime.ResourceIdManager (Android host API): updates the generated resource ids; no library resources here.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
