/*
 * Composes the banner in code from three views in a three-column grid: an icon label, a message
 * label and a transparent action button. Every child property is bound to one of the banner's own
 * bindable properties, with the banner itself as the binding source. Setting or binding a property
 * on the banner therefore updates the child at once, whatever the banner's binding context is.
 * TextColor feeds all three children, so the icon, message and button text always share one
 * colour.
 */
using System.Windows.Input;

namespace Component.HaDataProvider.Maui.Views;

/// <summary>
/// The message bar at the top of the pages: an icon font glyph, a message and an optional action
/// button; the pages' triggers set its icon, text and colour.
/// </summary>
public class Banner : ContentView
{
    /// <summary>
    /// Each property defaults to its type's default: text is null, font sizes are 0, and the action
    /// button starts hidden until IsActionButtonVisible is set.
    /// </summary>
    public static readonly BindableProperty IconProperty = Create<string>(nameof(Icon));
    public static readonly BindableProperty IconFontSizeProperty = Create<double>(nameof(IconFontSize));
    public static readonly BindableProperty IconFontFamilyProperty = Create<string>(nameof(IconFontFamily));
    public static readonly BindableProperty MessageProperty = Create<string>(nameof(Message));
    public static readonly BindableProperty MessageFontSizeProperty = Create<double>(nameof(MessageFontSize));
    public static readonly BindableProperty TextColorProperty = Create<Color>(nameof(TextColor));
    public static readonly BindableProperty ActionButtonTextProperty = Create<string>(nameof(ActionButtonText));
    public static readonly BindableProperty ActionButtonTextFontSizeProperty = Create<double>(nameof(ActionButtonTextFontSize));
    public static readonly BindableProperty ActionButtonCommandProperty = Create<ICommand>(nameof(ActionButtonCommand));
    public static readonly BindableProperty IsActionButtonVisibleProperty = Create<bool>(nameof(IsActionButtonVisible));

    public Banner()
    {
        var icon = new Label { VerticalOptions = LayoutOptions.Center };
        Bind(icon, Label.TextProperty, nameof(Icon));
        Bind(icon, Label.FontSizeProperty, nameof(IconFontSize));
        Bind(icon, Label.FontFamilyProperty, nameof(IconFontFamily));
        Bind(icon, Label.TextColorProperty, nameof(TextColor));

        var message = new Label { VerticalOptions = LayoutOptions.Center };
        Bind(message, Label.TextProperty, nameof(Message));
        Bind(message, Label.FontSizeProperty, nameof(MessageFontSize));
        Bind(message, Label.TextColorProperty, nameof(TextColor));
        // Column 1 is the star column, so the message fills whatever width the icon and button
        // leave.
        Grid.SetColumn(message, 1);

        var actionButton = new Button { BackgroundColor = Colors.Transparent, VerticalOptions = LayoutOptions.Center };
        Bind(actionButton, Button.TextProperty, nameof(ActionButtonText));
        Bind(actionButton, Button.FontSizeProperty, nameof(ActionButtonTextFontSize));
        Bind(actionButton, Button.TextColorProperty, nameof(TextColor));
        Bind(actionButton, Button.CommandProperty, nameof(ActionButtonCommand));
        // Visibility comes from IsActionButtonVisible alone, not from whether text or a command is
        // set.
        Bind(actionButton, IsVisibleProperty, nameof(IsActionButtonVisible));
        Grid.SetColumn(actionButton, 2);

        // The padding is 16 horizontally and 10 vertically; the two auto columns size the icon and
        // the button to their content.
        Content = new Grid
        {
            Padding = new Thickness(16, 10),
            ColumnSpacing = 10,
            ColumnDefinitions = { new(GridLength.Auto), new(GridLength.Star), new(GridLength.Auto) },
            Children = { icon, message, actionButton }
        };
    }

    public string Icon { get => (string)GetValue(IconProperty); set => SetValue(IconProperty, value); }
    public double IconFontSize { get => (double)GetValue(IconFontSizeProperty); set => SetValue(IconFontSizeProperty, value); }
    public string IconFontFamily { get => (string)GetValue(IconFontFamilyProperty); set => SetValue(IconFontFamilyProperty, value); }
    public string Message { get => (string)GetValue(MessageProperty); set => SetValue(MessageProperty, value); }
    public double MessageFontSize { get => (double)GetValue(MessageFontSizeProperty); set => SetValue(MessageFontSizeProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public string ActionButtonText { get => (string)GetValue(ActionButtonTextProperty); set => SetValue(ActionButtonTextProperty, value); }
    public double ActionButtonTextFontSize { get => (double)GetValue(ActionButtonTextFontSizeProperty); set => SetValue(ActionButtonTextFontSizeProperty, value); }
    public ICommand ActionButtonCommand { get => (ICommand)GetValue(ActionButtonCommandProperty); set => SetValue(ActionButtonCommandProperty, value); }
    public bool IsActionButtonVisible { get => (bool)GetValue(IsActionButtonVisibleProperty); set => SetValue(IsActionButtonVisibleProperty, value); }

    /// <summary>
    /// One helper serves all properties: it uses property type T, owner Banner and default(T) as
    /// the default, with no change callbacks.
    /// </summary>
    private static BindableProperty Create<T>(string name) => BindableProperty.Create(name, typeof(T), typeof(Banner), default(T));

    /// <summary>
    /// Binding to the banner itself rather than to the inherited binding context means a page's
    /// view model never redirects these paths.
    /// </summary>
    private void Bind(BindableObject target, BindableProperty property, string path) => target.SetBinding(property, new Binding(path, source: this));
}
