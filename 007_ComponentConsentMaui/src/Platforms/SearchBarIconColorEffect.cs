/*
 * Android platform effect that recolors the search bar's magnifier and clear icons. On attach it
 * finds each icon through its framework resource id and tints it with one fixed color; detaching
 * leaves the tint in place.
 */
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using PlatformEffect = Microsoft.Maui.Controls.Platform.PlatformEffect;
using SearchView = AndroidX.AppCompat.Widget.SearchView;

namespace Component.Consent.Maui.Platforms
{
    public class SearchBarIconColorEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            // Only an AppCompat SearchView is handled; any other native control is left untouched.
            if (Control is SearchView searchView)
            {
                // The fully qualified "android:id/..." name carries package and type, so both
                // lookup arguments can be null.
                var magnifyIconId = searchView.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
                var magnifyImage = searchView.FindViewById<Android.Widget.ImageView>(magnifyIconId);
                // SrcIn keeps the icon's shape and replaces its color; an icon that is not found
                // is skipped by the null check.
                magnifyImage?.SetColorFilter(Microsoft.Maui.Graphics.Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);

                var closeIconId = searchView.Resources.GetIdentifier("android:id/search_close_icon", null, null);
                var closeImage = (Android.Widget.ImageView)searchView.FindViewById(closeIconId);
                closeImage?.SetColorFilter(Microsoft.Maui.Graphics.Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
