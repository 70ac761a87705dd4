/*
 * Removes the Android text field's drawn background and padding so an entry shows no border. A
 * transparent ColorDrawable replaces the background, which also drops the underline. Controls that
 * are not an EditText are left as they are, and detaching restores nothing.
 */
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Controls.Platform;

namespace DRALADEX.Maui.UILayer.Effects
{
    public class EntryBorderlessEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            EditText platformEditText = (Control as EditText);

            if (platformEditText != null)
            {
                platformEditText.Background = new ColorDrawable(Android.Graphics.Color.Transparent);
                platformEditText.SetPadding(0, 0, 0, 0);
            }
        }

        protected override void OnDetached() //NOSONAR
        {

        }
    }
}
