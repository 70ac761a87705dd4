using Mopups.Pages;

namespace Component.Onboarding.MAUI.Views;

/// <summary>
/// Represents the welcome page shell.
/// </summary>
public partial class WelcomePageShell : PopupPage
{
    /// <summary>
    /// Layout, converter and bindings come from the XAML; the data that fills them is set on the
    /// binding context elsewhere.
    /// </summary>
    public WelcomePageShell()
    {
        InitializeComponent();
    }
}
