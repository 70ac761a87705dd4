/*
 * Tints MAUI images on Android by putting a colour filter on the native ImageView. The mapper
 * extends the standard image mapper with a TintColor entry. The tint is therefore applied when the
 * handler connects and again whenever that property is mapped. Both paths cache the TintImage and
 * the ImageView, then call SetTint.
 */
extern alias android;
using Android.Widget;
using android::Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using DRALADEX.Navigation.Controls;

namespace DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;

public class TintImageRenderer : ImageHandler
{
    private TintImage _tintImage;
    private ImageView _platformView;

    public static PropertyMapper<Microsoft.Maui.Controls.Image, TintImageRenderer>
        Mapper = new PropertyMapper<Microsoft.Maui.Controls.Image, TintImageRenderer>(ImageHandler.Mapper)
        {
            ["TintColor"] = MapTintColor
        };

    public TintImageRenderer() : base(Mapper)
    {
    }

    protected override void ConnectHandler(ImageView platformView)
    {
        base.ConnectHandler(platformView);
        // If the view is not a TintImage, this is null and SetTint does nothing.
        _tintImage = VirtualView as TintImage;
        _platformView = platformView;
        SetTint();
    }

    private void SetTint()
    {
        try
        {
            if (_platformView == null || _tintImage == null)
            {
                return;
            }
            // A transparent tint means no tint, so any existing filter is removed rather than
            // painting the image transparent.
            if (_tintImage.TintColor.Equals(Microsoft.Maui.Graphics.Colors.Transparent))
            {
                if (_platformView.ColorFilter != null)
                {
                    _platformView.ClearColorFilter();
                }
            }
            else
            {
                // SrcIn keeps the image's alpha and replaces its colour. For example, with a red
                // tint, an opaque black icon pixel becomes red and a transparent pixel stays
                // transparent.
                var filter = new global::Android.Graphics.PorterDuffColorFilter(_tintImage.TintColor.ToPlatform(), global::Android.Graphics.PorterDuff.Mode.SrcIn);
                _platformView.SetColorFilter(filter);
            }
        }
        catch (Exception ex)
        {
            // Failures are only written to the console, and the image keeps whatever filter it
            // had.
            Console.WriteLine(ex);
        }
    }

    public static void MapTintColor(TintImageRenderer handler, Microsoft.Maui.Controls.Image image)
    {
        // The fields are refreshed from the handler on each mapping, so a changed TintColor is
        // read from the current view.
        handler._tintImage = handler.VirtualView as TintImage;
        handler._platformView = handler.PlatformView;
        handler.SetTint();
    }
}
