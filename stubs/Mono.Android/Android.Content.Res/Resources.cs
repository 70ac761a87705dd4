// Stand-in for Android.Content.Res.Resources (Android host API): the resource table is made of the resource ids
// the loaded code holds: the app's generated Resource classes (Drawable, Id, Layout ...) and the platform's own
// (Android.Resource, package "android"). A name not in the table gives 0, as on Android.
using System.Reflection;

namespace Android.Content.Res
{
    public partial class Resources
    {
        /// <summary>Looks a resource up by "package:type/name", "type/name" or a name with its type.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (string.IsNullOrEmpty(name))
                return 0;
            var package = defPackage;
            var type = defType;
            if (name.IndexOf(':') is var colon and >= 0)
                (package, name) = (name[..colon], name[(colon + 1)..]);
            if (name.IndexOf('/') is var slash and >= 0)
                (type, name) = (name[..slash], name[(slash + 1)..]);
            return Table(package == "android").Select(r => r.GetNestedType(type ?? "", BindingFlags.Public | BindingFlags.IgnoreCase)?.GetField(name))
                .FirstOrDefault(f => f is { IsLiteral: true }) is { } field ? (int)field.GetRawConstantValue() : 0;
        }

        /// <summary>The name of a resource id of any type in the table.</summary>
        public string GetResourceEntryName(int resid) =>
            new[] { "id", "layout", "drawable", "string" }.Select(type => NameOf(resid, type)).FirstOrDefault(name => name != null)
            ?? throw new NotFoundException("Unable to find resource ID #0x" + resid.ToString("x"));

        /// <summary>Whether an id of that type is in the table.</summary>
        internal static bool Holds(int id, string type) =>
            Table(platform: false).Select(r => r.GetNestedType(type, BindingFlags.Public | BindingFlags.IgnoreCase)).Where(t => t != null)
                .SelectMany(t => t.GetFields()).Any(f => f.IsLiteral && (int)f.GetRawConstantValue() == id);

        private static IEnumerable<Type> Table(bool platform) => platform
            ? [typeof(Android.Resource)]
            : AppDomain.CurrentDomain.GetAssemblies().SelectMany(Types)
                .Where(t => t.Name == "Resource" && typeof(_Microsoft.Android.Resource.Designer.Resource).IsAssignableFrom(t));

        private static Type[] Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new();
    }
}
