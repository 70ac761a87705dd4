// Stand-in for CommunityToolkit.Maui.Behaviors.IconTintColorBehavior: holds the tint of an image; no platform image is tinted here.
namespace CommunityToolkit.Maui.Behaviors
{
    public class IconTintColorBehavior : Behavior<View>
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior));

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}
