/*
 * Holds a background and a text color as bindable properties, so a bound toggle view gets change
 * notification; both default to default(Color), which is null because Color is a class.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.UI.Elements.MAUI.Views;

public class ToggleViewModel : BindableObject
{
    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
        nameof(BackgroundColor),
        typeof(Color),
        typeof(ToggleViewModel),
        default);

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
        nameof(TextColor),
        typeof(Color),
        typeof(ToggleViewModel),
        default);

    public Color BackgroundColor
    {
        // The cast passes null through when the property has not been set.
        get => (Color)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }
}
