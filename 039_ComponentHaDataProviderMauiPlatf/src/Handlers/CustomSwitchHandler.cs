/*
 * Renders the cross-platform CustomSwitch as an AndroidX SwitchCompat and keeps the two in step in
 * both directions. The property mapper pushes IsToggled down to the native Checked state, and a
 * checked-change listener writes user taps back to IsToggled. On connect, the listener is linked
 * to this handler and attached, and the thumb and track are tinted from the view's color
 * properties.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Component.HaDataProvider.Maui.Utils;
using Java.Lang;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using MPGColor = Microsoft.Maui.Graphics.Color;

namespace Component.HaDataProvider.Maui.Platforms.Handlers;
public class CustomSwitchHandler : ViewHandler<CustomSwitch, SwitchCompat> {
    /// <summary>
    /// One listener per handler, created with it; it can only reach the virtual view after
    /// ConnectHandler sets its Handler.
    /// </summary>
    private CheckedChangeListener ChangeListener { get; } = new CheckedChangeListener();
    /// <summary>
    /// Extends the default view mapper, so IsToggled is the one property given custom handling
    /// here.
    /// </summary>
    private static PropertyMapper<CustomSwitch, CustomSwitchHandler> PropertyMapper = new PropertyMapper<CustomSwitch, CustomSwitchHandler>(ViewMapper) {
        [nameof(CustomSwitch.IsToggled)] = MapIsToggled,
    };
    public CustomSwitchHandler() : base(PropertyMapper) { }
    protected override void ConnectHandler(SwitchCompat platformView) {
        base.ConnectHandler(platformView);

        ChangeListener.Handler = this;
        if (platformView != null) {
            platformView.SetOnCheckedChangeListener(ChangeListener);
            platformView.UpdateTrackColor(VirtualView);
        }

        PlatformView.ThumbDrawable?
            .SetTint((int)VirtualView.SwitchThumbColor.ToAndroid());

        PlatformView.ThumbDrawable?
            .SetTintMode(PorterDuff.Mode.Multiply);

        // Android uses the first state set that matches, so the checked entry gives SwitchOnColor;
        // the empty set matches any state, so it must stay last to supply SwitchOffColor.
        PlatformView.TrackTintList =
            new ColorStateList(
                    new[]
                    {
                        new[] { global::Android.Resource.Attribute.StateChecked },
                        new int[] { }
                     },
                new int[]
                {
                        VirtualView.SwitchOnColor.ToInt(),
                        VirtualView.SwitchOffColor.ToInt(),
                });
    }
    public static void MapIsToggled(CustomSwitchHandler handler, CustomSwitch view) {
        if (handler is not null && view is not null) {
            handler.PlatformView.Checked = view.IsToggled;
        }
    }
    protected override SwitchCompat CreatePlatformView() {
        return new SwitchCompat(Android.App.Application.Context);
    }

    private class CheckedChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener {
        public CustomSwitchHandler Handler { get; set; }

        void CompoundButton.IOnCheckedChangeListener.OnCheckedChanged(CompoundButton buttonView, bool isChecked) {
            if (Handler != null) {
                Handler.VirtualView.IsToggled = isChecked;
            }
        }
    }
}
