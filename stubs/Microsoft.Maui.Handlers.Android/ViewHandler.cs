// Stand-in for Microsoft.Maui.Handlers.ViewHandler<TVirtualView, TPlatformView> on Android: a handler whose platform
// view is an Android view made with the app's context.
extern alias maui;

namespace Microsoft.Maui.Handlers
{
    public abstract class ViewHandler<TVirtualView, TPlatformView> : maui::Microsoft.Maui.Handlers.ViewHandler<TVirtualView, TPlatformView>
        where TVirtualView : class, IView
        where TPlatformView : Android.Views.View
    {
        protected ViewHandler(IPropertyMapper mapper, CommandMapper commandMapper = null) : base(mapper, commandMapper)
        {
        }

        protected Android.Content.Context Context => Android.App.Application.Context;
    }
}
