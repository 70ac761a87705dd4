// Stand-in for Android.Content.Res.Configuration and the Resources members the app head uses (Android host API):
// the device configuration, one for the process, and the names of resource ids.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public float FontScale { get; set; } = 1;
    }

    public partial class Resources
    {
        private static readonly Configuration SharedConfiguration = new();

        public Configuration Configuration => SharedConfiguration;

        /// <summary>The name of a resource id of that type in the table, or null.</summary>
        internal static string NameOf(int id, string type) =>
            Table(platform: false).Select(r => r.GetNestedType(type, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase))
                .Where(t => t != null).SelectMany(t => t.GetFields())
                .FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;
    }
}
