// Stand-in for Android.Views.LayoutInflater (Android host API): builds a layout's view tree from the layout XML that its
// app ships (aapt would compile it; here the app embeds Resources/layout/NAME.xml as "layout/NAME.xml"): each element
// becomes the Android view of its tag, with the id that android:id names in the resource table, its visibility and its
// literal text.
using System.Xml.Linq;

namespace Android.Views
{
    internal static class LayoutInflater
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>The layout's view tree, or null when no loaded app ships the layout.</summary>
        internal static View Inflate(Android.Content.Context context, int layoutResId)
        {
            var name = Android.Content.Res.Resources.NameOf(layoutResId, "layout");
            if (name == null) return null;
            var layout = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .Select(a => a.GetManifestResourceStream("layout/" + name + ".xml")).FirstOrDefault(s => s != null);
            if (layout == null) return null;
            using (layout) return Build(context, XDocument.Load(layout).Root);
        }

        private static View Build(Android.Content.Context context, XElement element)
        {
            var tag = element.Name.LocalName;
            var type = typeof(View).Assembly.GetType(tag.Contains('.') ? tag : "Android.Widget." + tag)
                       ?? typeof(View).Assembly.GetType("Android.Views." + tag)
                       ?? throw new InvalidOperationException("Binary XML file: error inflating class " + tag);
            var view = (View)(type.GetConstructor([typeof(Android.Content.Context)]) is { } withContext
                ? withContext.Invoke([context])
                : Activator.CreateInstance(type));
            if ((string)element.Attribute(AndroidNs + "id") is { } id)
                view.Id = context.Resources.GetIdentifier(id[(id.IndexOf('/') + 1)..], "id", context.PackageName);
            view.Visibility = (string)element.Attribute(AndroidNs + "visibility") switch
            {
                "invisible" => ViewStates.Invisible,
                "gone" => ViewStates.Gone,
                _ => ViewStates.Visible
            };
            if (view is Android.Widget.TextView text && (string)element.Attribute(AndroidNs + "text") is { } literal && !literal.StartsWith('@'))
                text.Text = literal;
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(context, child));
            return view;
        }
    }
}
