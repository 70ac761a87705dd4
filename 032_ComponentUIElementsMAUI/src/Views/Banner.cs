/*
 * Lays out a banner as one row of three columns: an icon label, a message label and an action
 * button. Each child property is bound to the banner's own bindable properties with the banner as
 * binding source. Setting or binding Icon, Message and the rest on the banner therefore drives the
 * children, whatever BindingContext they inherit. TextColor colours the icon, the message and the
 * button text at once. The button runs ActionButtonCommand and stays hidden until
 * IsActionButtonVisible is true.
 */
using System.Windows.Input;

namespace Component.UI.Elements.MAUI.Views;

/// <summary>
/// A notice banner: an icon glyph, a message and an optional action button that runs a command.
/// </summary>
public class Banner : ContentView
{
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(string), typeof(Banner));
    /// <summary>
    /// Defaults are double literals such as 24d because BindableProperty.Create rejects a default
    /// whose type differs from the declared one. An int 24 would throw when the type initialises.
    /// </summary>
    public static readonly BindableProperty IconFontSizeProperty = BindableProperty.Create(nameof(IconFontSize), typeof(double), typeof(Banner), 24d);
    public static readonly BindableProperty IconFontFamilyProperty = BindableProperty.Create(nameof(IconFontFamily), typeof(string), typeof(Banner));
    public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(Banner));
    public static readonly BindableProperty MessageFontSizeProperty = BindableProperty.Create(nameof(MessageFontSize), typeof(double), typeof(Banner), 14d);
    /// <summary>
    /// Black by default; this one value colours all three children.
    /// </summary>
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Banner), Colors.Black);
    public static readonly BindableProperty ActionButtonTextProperty = BindableProperty.Create(nameof(ActionButtonText), typeof(string), typeof(Banner));
    public static readonly BindableProperty ActionButtonTextFontSizeProperty = BindableProperty.Create(nameof(ActionButtonTextFontSize), typeof(double), typeof(Banner), 14d);
    /// <summary>
    /// Null by default, so a tap on the button runs no command until one is set.
    /// </summary>
    public static readonly BindableProperty ActionButtonCommandProperty = BindableProperty.Create(nameof(ActionButtonCommand), typeof(ICommand), typeof(Banner));
    /// <summary>
    /// False by default: the button stays hidden even when ActionButtonText is set.
    /// </summary>
    public static readonly BindableProperty IsActionButtonVisibleProperty = BindableProperty.Create(nameof(IsActionButtonVisible), typeof(bool), typeof(Banner), false);

    public Banner()
    {
        // The icon is text, so IconFontFamily must name a font that contains the glyph in Icon.
        // With no family set, the default font draws it.
        var icon = new Label { VerticalOptions = LayoutOptions.Center };
        icon.SetBinding(Label.TextProperty, new Binding(nameof(Icon), source: this));
        icon.SetBinding(Label.FontSizeProperty, new Binding(nameof(IconFontSize), source: this));
        icon.SetBinding(Label.FontFamilyProperty, new Binding(nameof(IconFontFamily), source: this));
        icon.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));
        var message = new Label { VerticalOptions = LayoutOptions.Center };
        message.SetBinding(Label.TextProperty, new Binding(nameof(Message), source: this));
        message.SetBinding(Label.FontSizeProperty, new Binding(nameof(MessageFontSize), source: this));
        message.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: this));
        // Transparent so the button reads as text on the banner's background.
        var action = new Button { BackgroundColor = Colors.Transparent };
        action.SetBinding(Button.TextProperty, new Binding(nameof(ActionButtonText), source: this));
        action.SetBinding(Button.FontSizeProperty, new Binding(nameof(ActionButtonTextFontSize), source: this));
        action.SetBinding(Button.TextColorProperty, new Binding(nameof(TextColor), source: this));
        action.SetBinding(Button.CommandProperty, new Binding(nameof(ActionButtonCommand), source: this));
        action.SetBinding(IsVisibleProperty, new Binding(nameof(IsActionButtonVisible), source: this));
        // Auto, Star, Auto: icon and button take their measured width, the message gets the
        // remaining space, and 10 units separate the columns.
        var grid = new Grid { ColumnSpacing = 10, ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto) } };
        grid.Add(icon, 0);
        grid.Add(message, 1);
        grid.Add(action, 2);
        Content = grid;
    }

    /// <summary>
    /// The wrappers go through GetValue and SetValue, so bindings and styles set on these
    /// properties also reach the children.
    /// </summary>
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
}
