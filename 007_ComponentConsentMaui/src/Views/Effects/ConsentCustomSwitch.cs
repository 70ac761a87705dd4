/*
 * Extends the platform switch so its track shows one bindable color while on and another while
 * off, with a bindable thumb color that defaults to white. The constructor and every Toggled event
 * copy these values onto the base ThumbColor and OnColor. A later change to these properties shows
 * only at the next toggle.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views.Effects;

[ExcludeFromCodeCoverage]
public class ConsentCustomSwitch : Switch
{
    public static readonly BindableProperty SwitchOffColorProperty =
        BindableProperty.Create(nameof(SwitchOffColor), typeof(Color), typeof(ConsentCustomSwitch));

    public static readonly BindableProperty SwitchOnColorProperty =
        BindableProperty.Create(nameof(SwitchOnColor), typeof(Color), typeof(ConsentCustomSwitch));

    public static readonly BindableProperty SwitchThumbColorProperty =
        BindableProperty.Create(
            nameof(SwitchThumbColor),
            typeof(Color),
            typeof(ConsentCustomSwitch),
            Colors.White);

    // Constructor
    public ConsentCustomSwitch()
    {
        // Subscribing here means every later toggle reapplies the colors.
        Toggled += OnToggled;
        UpdateColors();
    }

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

    // Toggled event handler
    private void OnToggled(object sender, ToggledEventArgs e)
    {
        UpdateColors();
    }

    // Update switch colors
    private void UpdateColors()
    {
        ThumbColor = SwitchThumbColor;

        // OnColor is the only track color written, so the off state reuses it and shows
        // SwitchOffColor.
        if (IsToggled)
        {
            OnColor = SwitchOnColor;
        }
        else
        {
            OnColor = SwitchOffColor;
        }
    }
}
