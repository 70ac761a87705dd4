// Stand-in for Microsoft.Maui.Handlers.SwitchHandler on Android: shows a switch as a SwitchCompat of the app's context.
using AndroidX.AppCompat.Widget;

namespace Microsoft.Maui.Handlers
{
    public class SwitchHandler : ViewHandler<ISwitch, SwitchCompat>
    {
        public static IPropertyMapper<ISwitch, SwitchHandler> Mapper = new PropertyMapper<ISwitch, SwitchHandler>(ViewMapper);

        public SwitchHandler() : this(Mapper)
        {
        }

        public SwitchHandler(IPropertyMapper mapper) : base(mapper)
        {
        }

        protected override SwitchCompat CreatePlatformView() => new(Android.App.Application.Context);
    }
}
