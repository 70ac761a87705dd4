/*
 * Defines a Mopups popup page, built from compiled XAML, that the back button cannot close.
 */
using Mopups.Pages;

namespace Component.Consent.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DialogAndPopupPage : PopupPage
{
    public DialogAndPopupPage()
    {
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so it is swallowed.
        return true;
    }
}
