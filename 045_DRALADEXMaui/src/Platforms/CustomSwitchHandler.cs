/*
 * Android handler for CustomSwitch that draws its track and thumb from the control's colour
 * properties. Connecting caches the virtual and native views, subscribes to CheckedChange and
 * paints the switch. Each toggle repaints it, using SwitchOnColor or SwitchOffColor for the track
 * depending on the checked state. The property mapper entries only retint the drawables already in
 * place when a colour property changes.
 */
extern alias android;
using Android.Graphics.Drawables;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Graphics;
using android::Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using DRALADEX.Core.Views.CustomControls;
using Color = Microsoft.Maui.Graphics.Color;
using System.Diagnostics.CodeAnalysis;
using System;

namespace DRALADEX.Maui.Platforms
{
    public class CustomSwitchHandler: SwitchHandler
    {
        private CustomSwitch? _customSwitch;
        private SwitchCompat? _platformView;
        /// <summary>
        /// Built on ViewMapper, with these three colour properties added to the base view mappings.
        /// </summary>
        public static IPropertyMapper<CustomSwitch, CustomSwitchHandler> CustomSwitchMapper = new PropertyMapper<CustomSwitch, CustomSwitchHandler>(ViewMapper)
        {
            [nameof(CustomSwitch.SwitchThumbColor)] = MapSwitchThumbColor,
            [nameof(CustomSwitch.SwitchOnColor)] = MapSwitchOnColor,
            [nameof(CustomSwitch.SwitchOffColor)] = MapSwitchOffColor,
        };
        protected override void ConnectHandler(SwitchCompat platformView)
        {
            base.ConnectHandler(platformView);
            _customSwitch = VirtualView as CustomSwitch;
            _platformView = platformView;
            // Subscribed here and removed in DisconnectHandler, so a disconnected view no longer
            // repaints.
            platformView.CheckedChange += SwitchToggled;
            UpdateSwitchUi();
        }

        private void SwitchToggled(object? sender, global::Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
            UpdateSwitchUi();
        }

        protected override void DisconnectHandler(SwitchCompat platformView)
        {
            ArgumentNullException.ThrowIfNull(platformView);
            platformView.CheckedChange -= SwitchToggled;
            // The native view is disposed after the base disconnect, so base code receives a
            // live view.
            base.DisconnectHandler(platformView);
            platformView.Dispose();
        }

        private void UpdateSwitchUi()
        {
            // Both fields are set only in ConnectHandler, so calls made before it do nothing.
            if (_platformView == null || _customSwitch == null)
            {
                return;
            }

            var customSwitch = _customSwitch;
            if (customSwitch != null)
            {
                // For example, a checked switch gets SwitchOnColor as its track colour and an
                // unchecked one gets SwitchOffColor.
                var TrackColor = _platformView.Checked ? customSwitch.SwitchOnColor : customSwitch.SwitchOffColor;
                UpdateSwitchColor(TrackColor, customSwitch.SwitchThumbColor);
            }
        }

        private void UpdateSwitchColor(Color TrackColor, Color ThumbColor)
        {
            if (_platformView == null)
            {
                return;
            }

            // New drawables replace the previous ones on every repaint. Sizes and radius are in
            // pixels: a 100x50 track with corner radius 30 and a 50x50 oval thumb.
            GradientDrawable shape = new GradientDrawable();
            shape.SetColor(TrackColor.ToPlatform());
            shape.SetCornerRadius(30);
            shape.SetSize(100, 50);

            _platformView.TrackDrawable = shape;

            GradientDrawable thumbStyle = new GradientDrawable();
            thumbStyle.SetColor(ThumbColor.ToPlatform());
            thumbStyle.SetShape(ShapeType.Oval);
            thumbStyle.SetSize(50, 50);
            _platformView.ThumbDrawable = thumbStyle;

            // Tinting the fresh drawables with SrcOver in the same colours matches the path the
            // mapper methods use.
            _platformView?.TrackDrawable?.SetTint(TrackColor.ToPlatform());
            _platformView?.TrackDrawable?.SetTintMode(PorterDuff.Mode.SrcOver);
            _platformView?.ThumbDrawable?.SetTint(ThumbColor.ToPlatform());
            // SrcOver with an opaque tint covers the thumb colour already set.
            _platformView?.ThumbDrawable?.SetTintMode(PorterDuff.Mode.SrcOver);
        }

        private static void MapSwitchOffColor(CustomSwitchHandler handler, CustomSwitch customSwitch)
        {
            handler.PlatformView?.TrackDrawable?.SetTint(customSwitch.SwitchOffColor.ToPlatform());
            handler.PlatformView?.TrackDrawable?.SetTintMode(PorterDuff.Mode.SrcOver);
        }

        private static void MapSwitchOnColor(CustomSwitchHandler handler, CustomSwitch customSwitch)
        {
            // Tints with SwitchOnColor regardless of the checked state; UpdateSwitchUi restores
            // the state-dependent track colour on the next toggle.
            handler.PlatformView?.TrackDrawable?.SetTint(customSwitch.SwitchOnColor.ToPlatform());
            handler.PlatformView?.TrackDrawable?.SetTintMode(PorterDuff.Mode.SrcOver);
        }

        private static void MapSwitchThumbColor(CustomSwitchHandler handler, CustomSwitch customSwitch)
        {
            // Uses SwitchThumbColor, the same colour applied in UpdateSwitchColor.
            handler.PlatformView?.ThumbDrawable?.SetTint(customSwitch.SwitchThumbColor.ToPlatform());
            handler.PlatformView?.ThumbDrawable?.SetTintMode(PorterDuff.Mode.SrcOver);
        }
    }
}
