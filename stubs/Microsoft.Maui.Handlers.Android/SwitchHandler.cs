// Stand-in for Microsoft.Maui.Handlers.SwitchHandler, SearchBarHandler, ImageHandler and ContentViewHandler on Android:
// a switch is a SwitchCompat, a search bar an AppCompat SearchView, an image an ImageView and a content view a
// ContentViewGroup, each made with the app's context.
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui.Handlers
{
    public class SwitchHandler : ViewHandler<ISwitch, SwitchCompat>
    {
        public static IPropertyMapper<ISwitch, SwitchHandler> Mapper = new PropertyMapper<ISwitch, SwitchHandler>(ViewMapper);

        public SwitchHandler() : base(Mapper)
        {
        }

        protected override SwitchCompat CreatePlatformView() => new(Context);
    }

    public class SearchBarHandler : ViewHandler<ISearchBar, SearchView>
    {
        public static IPropertyMapper<ISearchBar, SearchBarHandler> Mapper = new PropertyMapper<ISearchBar, SearchBarHandler>(ViewMapper);

        public SearchBarHandler() : base(Mapper)
        {
        }

        protected override SearchView CreatePlatformView() => new(Context);
    }

    public class ImageHandler : ViewHandler<IImage, ImageView>
    {
        public static IPropertyMapper<IImage, ImageHandler> Mapper = new PropertyMapper<IImage, ImageHandler>(ViewMapper);

        public ImageHandler() : base(Mapper)
        {
        }

        protected override ImageView CreatePlatformView() => new(Context);
    }

    public class ContentViewHandler : ViewHandler<IContentView, ContentViewGroup>
    {
        public static IPropertyMapper<IContentView, ContentViewHandler> Mapper = new PropertyMapper<IContentView, ContentViewHandler>(ViewMapper);

        public ContentViewHandler() : base(Mapper)
        {
        }

        protected override ContentViewGroup CreatePlatformView() => new(Context);
    }
}
