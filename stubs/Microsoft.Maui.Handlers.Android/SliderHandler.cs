// Stand-in for Microsoft.Maui.Handlers.SliderHandler on Android: shows a slider as a SeekBar of the app's context.
using Android.Widget;

namespace Microsoft.Maui.Handlers
{
    public class SliderHandler : ViewHandler<ISlider, SeekBar>
    {
        public static IPropertyMapper<ISlider, SliderHandler> Mapper = new PropertyMapper<ISlider, SliderHandler>(ViewMapper);

        public SliderHandler() : base(Mapper)
        {
        }

        protected Android.Content.Context Context => Android.App.Application.Context;

        protected override SeekBar CreatePlatformView() => new(Context);
    }
}
