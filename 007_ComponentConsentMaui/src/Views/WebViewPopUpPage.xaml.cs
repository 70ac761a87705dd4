/*
 * Popup page bound to its injected view model before the XAML loads.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WebViewPopUpPage : Mopups.Pages.PopupPage
{
    public WebViewPopUpPage(WebViewPopUpPageViewModel webViewPopUpPageViewModel)
    {
        BindingContext = webViewPopUpPageViewModel;
        InitializeComponent();
    }
    /// <summary>
    /// Returning true consumes the hardware back press, so the back button cannot dismiss this
    /// popup.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        return true;
    }
}
