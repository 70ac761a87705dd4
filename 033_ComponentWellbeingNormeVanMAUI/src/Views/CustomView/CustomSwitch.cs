/*
 * Adds three colour properties to a standard Switch so the off track, the on track and the thumb
 * can be styled or bound like any other bindable property.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Views.CustomView;

/// <summary>
/// A switch whose track (on and off) and thumb colours CustomSwitchHandler draws.
/// </summary>
public class CustomSwitch : Switch
{
    /// <summary>
    /// The defaults are light gray when off, gray when on and a white thumb, and they hold until a
    /// style or binding sets them.
    /// </summary>
    public static readonly BindableProperty SwitchOffColorProperty = BindableProperty.Create(nameof(SwitchOffColor), typeof(Color), typeof(CustomSwitch), Colors.LightGray);

    public static readonly BindableProperty SwitchOnColorProperty = BindableProperty.Create(nameof(SwitchOnColor), typeof(Color), typeof(CustomSwitch), Colors.Gray);

    public static readonly BindableProperty SwitchThumbColorProperty = BindableProperty.Create(nameof(SwitchThumbColor), typeof(Color), typeof(CustomSwitch), Colors.White);

    public Color SwitchOffColor
    {
        get => (Color)GetValue(SwitchOffColorProperty);
        set => SetValue(SwitchOffColorProperty, value);
    }

    public Color SwitchOnColor
    {
        get => (Color)GetValue(SwitchOnColorProperty);
        set => SetValue(SwitchOnColorProperty, value);
    }

    public Color SwitchThumbColor
    {
        get => (Color)GetValue(SwitchThumbColorProperty);
        set => SetValue(SwitchThumbColorProperty, value);
    }
}
