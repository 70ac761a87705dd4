// Stand-in for Microsoft.Maui.Handlers.EntryHandler on Android: shows an entry as an AppCompatEditText of the app's context.
using AndroidX.AppCompat.Widget;

namespace Microsoft.Maui.Handlers
{
    public class EntryHandler : ViewHandler<IEntry, AppCompatEditText>
    {
        public static IPropertyMapper<IEntry, EntryHandler> Mapper = new PropertyMapper<IEntry, EntryHandler>(ViewMapper);

        public EntryHandler() : base(Mapper)
        {
        }

        protected Android.Content.Context Context => Android.App.Application.Context;

        protected override AppCompatEditText CreatePlatformView() => new(Context);
    }
}
