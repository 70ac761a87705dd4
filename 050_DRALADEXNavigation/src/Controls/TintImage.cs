/*
 * Image with a bindable TintColor, transparent by default. Each time it changes, the image's
 * behaviors are replaced by a single IconTintColorBehavior that carries the new color.
 */
using CommunityToolkit.Maui.Behaviors;

namespace DRALADEX.Navigation.Controls;

public class TintImage : Image
{
    public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintImage), Colors.Transparent);

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(TintColor))
        {
            // Clearing first keeps only one tint behavior on the image, but it also removes any
            // other behavior attached to it.
            Behaviors.Clear();
            Behaviors.Add(new IconTintColorBehavior { TintColor = TintColor });
        }
    }
}
