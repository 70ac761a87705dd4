// Stand-in for Android.Content.Res.Resources (Android host API): this stand-in app has no resource table, so a
// name lookup finds nothing and gives 0, as Android does for an unknown name.
namespace Android.Content.Res
{
    public partial class Resources
    {
        public int GetIdentifier(string name, string defType, string defPackage) => 0;
    }
}
