/*
 * Extends Image with a bindable TintColor that defaults to transparent. The class only stores the
 * colour; nothing in it applies the colour to the image.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.Telecare.Lessons.MAUI.Controls
{
    public class TintImage : Image
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(
            nameof(TintColor), 
            typeof(Color), 
            typeof(TintImage),
            Microsoft.Maui.Graphics.Colors.Transparent);

        public Color TintColor
        {
            get { return (Color)GetValue(TintColorProperty); }
            set { SetValue(TintColorProperty, value); }
        }
    }
}
