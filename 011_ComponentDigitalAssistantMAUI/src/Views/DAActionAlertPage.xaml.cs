using Mopups.Pages;

namespace Component.DigitalAssistant.MAUI.Views;

/// <summary>
/// Action Alert Page
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DAActionAlertPage : PopupPage
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DAActionAlertPage"/> class
    /// </summary>
    public DAActionAlertPage()
    {
        // Builds the compiled XAML; bindings stay empty until a DaActionAlertViewModel is assigned
        // as BindingContext.
        InitializeComponent();
    }
}
