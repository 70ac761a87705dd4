namespace Component.Telecare.Chat.Maui.CustomControls;

/// <summary>
/// An image whose icon the platform tints with TintColor; Transparent leaves it as it is.
/// </summary>
public class TintImage : Image
{
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintImage), Colors.Transparent);

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }
}
