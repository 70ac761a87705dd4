/*
 * Android handler for CustomSwitch that keeps the native SwitchCompat's checked state and tint
 * colors in step with the view. The track takes SwitchOnColor or SwitchOffColor according to
 * IsToggled, and the thumb always takes SwitchThumbColor. ConnectHandler applies this once when
 * the native view is attached, and the mapper entry for IsToggled repeats it on every later
 * change. Both drawables use Multiply tint mode, so each color combines with the drawable's own
 * pixels instead of replacing them.
 */
extern alias android;
using AndroidX.AppCompat.Widget;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;
using Microsoft.Maui.Handlers;
using SwitchHandler = android::Microsoft.Maui.Handlers.SwitchHandler;
using Task = System.Threading.Tasks.Task;
using Timer = System.Timers.Timer;

namespace Component.Wellbeing.NormeVan.MAUI.Handlers.CustomSwitchHandler;

public class CustomSwitchHandler : SwitchHandler
{
    /// <summary>
    /// Chains from ViewMapper, so general view properties still map, and IsToggled changes are
    /// routed to MapIsToggled.
    /// </summary>
    private static readonly IPropertyMapper<CustomSwitch, CustomSwitchHandler> PropertyMapper =
        new PropertyMapper<CustomSwitch, CustomSwitchHandler>(ViewMapper)
        {
            [nameof(CustomSwitch.IsToggled)] = MapIsToggled,
        };

    public CustomSwitchHandler() : base(PropertyMapper)
    {

    }

    protected override void ConnectHandler(SwitchCompat platformView)
    {
        base.ConnectHandler(platformView);
        
        // The cast throws InvalidCastException if this handler is attached to any view other than
        // a CustomSwitch.
        var customSwitch = (CustomSwitch)VirtualView;
        platformView.Checked = customSwitch.IsToggled;
        var color = customSwitch.IsToggled
            ? customSwitch.SwitchOnColor
            : customSwitch.SwitchOffColor;

        platformView.TrackDrawable.SetTintMode(Android.Graphics.PorterDuff.Mode.Multiply);
        platformView.TrackDrawable.SetTint(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(color));

        platformView.ThumbDrawable.SetTintMode(Android.Graphics.PorterDuff.Mode.Multiply);
        platformView.ThumbDrawable.SetTint(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(customSwitch.SwitchThumbColor));
    }

    static void MapIsToggled(CustomSwitchHandler customSwitchHandler, CustomSwitch customSwitch)
    {
        var computedSwitch = customSwitchHandler.PlatformView;
        computedSwitch.Checked = customSwitch.IsToggled;
        var color = customSwitch.IsToggled
            ? customSwitch.SwitchOnColor
            : customSwitch.SwitchOffColor;

        
        computedSwitch.TrackDrawable.SetTintMode(Android.Graphics.PorterDuff.Mode.Multiply);
        computedSwitch.TrackDrawable.SetTint(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(color));
        
        computedSwitch.ThumbDrawable.SetTintMode(Android.Graphics.PorterDuff.Mode.Multiply);
        computedSwitch.ThumbDrawable.SetTint(Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions.ToAndroid(customSwitch.SwitchThumbColor));
    }
}
