/*
 * Appends a NoClearButton step to the shared SearchBar handler mapper once Configure runs. On
 * Android it tints the search icon, found first as search_mag_icon and then as search_button, and
 * the close button with one filter color. It then clears the background of a layout nested three
 * levels deep inside the SearchView.
 */
extern alias android;
using System;
using Android.Widget;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using android::Microsoft.Maui.Handlers;
using Color = Microsoft.Maui.Graphics.Color;

namespace DRALADEX.Maui
{
    public class SearchBarEffectHandler
    {
        [Obsolete]
        public static void Configure()
        {
            SearchBarHandler.Mapper.AppendToMapping("NoClearButton", (handler, view) =>
            {

                AndroidX.AppCompat.Widget.SearchView searchView = handler.PlatformView;
                global::Android.Widget.ImageView closeButton = null;

                if (searchView != null)
                {
                    // When the first name yields no view, closeButton stays null and the second
                    // identifier is tried.
                    int closeButtonID = searchView.Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);

                    closeButton = searchView.FindViewById<ImageView>(closeButtonID);

                    if (closeButton == null)
                    {
                        closeButtonID = searchView.Context.Resources.GetIdentifier("android:id/search_button", null, null);

                        closeButton = searchView.FindViewById<ImageView>(closeButtonID);
                    }
                    if (closeButton != null)
                    {
                        // SrcIn paints the filter color over the icon's opaque pixels, so the icon
                        // keeps its shape.
                        closeButton.SetColorFilter(Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
                    }
                    var clearButton = searchView.FindViewById(global::Android.Resource.Id.CloseButton) as ImageView;
                    if (clearButton != null)
                    {
                        clearButton.SetColorFilter(Color.FromHex("#a0a0a3").ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcIn);
                    }
                }
                (((handler.PlatformView.GetChildAt(0) as LinearLayout)
                                    .GetChildAt(2) as LinearLayout)
                                    .GetChildAt(1) as LinearLayout).Background = null;
            });
        }
    }
}
