/*
 * Tints two icon views inside an Android search view with one fixed hex color. Each view is looked
 * up by its numeric view id and skipped if not found, and SrcIn keeps each icon's shape while
 * replacing its colors. Controls that are not a SearchView are ignored, and detaching leaves the
 * tint in place.
 */
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Controls.Platform;
using ImageView = Android.Widget.ImageView;

namespace DRALADEX.Maui.UILayer.Effects
{
    public class SearchBarIconColorEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            SearchView searchView = (Control as SearchView);
            if (searchView != null)
            {
                ImageView closeBtn = (ImageView)searchView.FindViewById(16908294);
                closeBtn?.SetColorFilter(global::Microsoft.Maui.Graphics.Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);

                ImageView magnifyingGlass = (ImageView)searchView.FindViewById(16908327);
                magnifyingGlass?.SetColorFilter(global::Microsoft.Maui.Graphics.Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
            }
        }

        protected override void OnDetached() //NOSONAR
        {

        }
    }
}
