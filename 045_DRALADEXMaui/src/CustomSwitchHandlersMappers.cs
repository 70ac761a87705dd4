/*
 * Appends a step named SwitchButton to the shared Switch handler mapper, so Switch views mapped
 * after Init runs get a new oval thumb drawable with a thin stroke and a tinted track on Android.
 * Init must run before those Switches are mapped, and the step does nothing while a handler has no
 * platform view.
 */
extern alias android;
using android::Microsoft.Maui.Handlers;

namespace DRALADEX.Maui
{
    public static class CustomSwitchHandlersMappers
    {
        public static void Init()
        {
            // Configure default styling of Switch
            SwitchHandler.Mapper.AppendToMapping("SwitchButton", (handler, view) =>
            {
                if (handler.PlatformView != null)
                {
                    Android.Graphics.Drawables.GradientDrawable thumbDrawable = new();
                    thumbDrawable.SetColor(Android.Graphics.Color.Rgb(245, 245, 245));
                    thumbDrawable.SetShape(Android.Graphics.Drawables.ShapeType.Oval);
                    // GradientDrawable.SetSize takes pixels, so the thumb is 60 by 60 pixels
                    // whatever the screen density.
                    thumbDrawable.SetSize(60, 60);
                    thumbDrawable.SetStroke(1, Android.Graphics.Color.Rgb(235, 235, 235));
                    handler.PlatformView.TrackDrawable.SetTint(Android.Graphics.Color.Rgb(200, 200, 200));
                    handler.PlatformView.TrackDrawable.SetTintMode(Android.Graphics.PorterDuff.Mode.SrcIn);
                    handler.PlatformView.ThumbDrawable = thumbDrawable;                    
                    handler.PlatformView?.ThumbDrawable?.SetTintMode(Android.Graphics.PorterDuff.Mode.Multiply);
                }
            });
        }
    }
}
