/*
 * Code-behind for a XAML control that exposes text, text color, image source, a command and an
 * automation id as bindable properties. Each property is registered statically and read or written
 * through GetValue and SetValue, so XAML bindings can drive it. AutomationId declares its own
 * bindable property under the same name as the inherited Element property. Its change callback
 * copies each new value onto the inherited property.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Behaviors;

namespace DRALADEX.Navigation.Controls;

public partial class ImageLabel
{
    /// <summary>
    /// Registering a change callback here is what keeps the inherited Element.AutomationId in step
    /// with values set through bindings.
    /// </summary>
    public static readonly BindableProperty AutomationIdProperty =
        BindableProperty.Create(nameof(AutomationId),
            typeof(string),
            typeof(ImageLabel),
            propertyChanged: OnAutomationIdChanged);

    public string AutomationId
    {
        get => (string)GetValue(AutomationIdProperty);
        set => SetValue(AutomationIdProperty, value);
    }

    public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource),
        typeof(string),
        typeof(ImageLabel));

    /// <summary>
    /// The image source is stored as a string, not as an ImageSource object.
    /// </summary>
    public string ImageSource
    {
        get => (string)GetValue(ImageSourceProperty);
        set => SetValue(ImageSourceProperty, value);
    }

    public static readonly BindableProperty SelectedCommandProperty = BindableProperty.Create(
        nameof(SelectedCommand),
        typeof(ICommand),
        typeof(ImageLabel));

    public ICommand SelectedCommand
    {
        get => (ICommand)GetValue(SelectedCommandProperty);
        set => SetValue(SelectedCommandProperty, value);
    }

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor),
        typeof(Color),
        typeof(ImageLabel));

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text),
        typeof(string),
        typeof(ImageLabel));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public ImageLabel()
    {
        // This loads the XAML content, which the bound properties above are displayed through.
        InitializeComponent();
    }

    /// <summary>
    /// The cast to Element makes the assignment reach the inherited Element.AutomationId instead of
    /// this class's property of the same name. The null-forgiving operator means a bindable that is
    /// not an Element fails here with an exception.
    /// </summary>
    private static void OnAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
    {
        (bindable as Element)!.AutomationId = (string)newValue;
    }
}
