// Stand-in for Microsoft.Maui.Handlers.SearchBarHandler, ImageHandler and ContentViewHandler on Android: a search bar is
// an AppCompat SearchView, an image an ImageView and a content view a ContentViewGroup, each made with the app's context.
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui.Handlers
{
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

        public ImageHandler() : this(Mapper)
        {
        }

        public ImageHandler(IPropertyMapper mapper) : base(mapper)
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
