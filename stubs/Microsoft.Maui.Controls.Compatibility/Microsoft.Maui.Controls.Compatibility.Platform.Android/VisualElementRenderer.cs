// Stand-in for Microsoft.Maui.Controls.Compatibility.Platform.Android's renderer lookup (MAUI, Android only): an
// element's renderer is its handler, and the renderer's view is the handler's Android view.
namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    public interface IVisualElementRenderer
    {
        global::Android.Views.View View { get; }
    }

    public static class VisualElementRendererExtensions
    {
        public static IVisualElementRenderer GetRenderer(this VisualElement self) =>
            self.Handler is { } handler ? new HandlerRenderer(handler) : null;

        private sealed class HandlerRenderer : IVisualElementRenderer
        {
            private readonly IViewHandler _handler;

            public HandlerRenderer(IViewHandler handler) => _handler = handler;

            public global::Android.Views.View View => _handler.PlatformView as global::Android.Views.View;
        }
    }
}
