/*
 * Android entry handler that, on attach, replaces the native edit text's background with a
 * transparent drawable and turns off suggestions.
 */
extern alias android;
using Android.Graphics.Drawables;
using Android.Text;
using AndroidX.AppCompat.Widget;
using Microsoft.Maui.Handlers;
using EntryHandler = android::Microsoft.Maui.Handlers.EntryHandler;

namespace Component.Wellbeing.NormeVan.MAUI.Handlers;
public class TransparentEntryHandler : EntryHandler
{
    protected override void ConnectHandler(AppCompatEditText platformView)
    {
        base.ConnectHandler(platformView);
        platformView.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
        // The OR keeps the existing input-type bits, such as the keyboard kind, and only adds the
        // flag.
        platformView.InputType |= InputTypes.TextFlagNoSuggestions;
    }
}
