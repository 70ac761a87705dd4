/*
 * Shows a page bound to the given consent view model and keeps the back button from leaving it.
 */
namespace Component.Consent.Maui.Views.General.Operational;

using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels;

[ExcludeFromCodeCoverage]
public partial class WelcomePage
{
    public WelcomePage(GeneralConsentViewModel viewModel)
    {
        _ = this.BindingContext = viewModel;
        this.InitializeComponent();
    }

    /// <summary>
    /// Returning true marks the back press as handled, so no navigation happens.
    /// </summary>
    protected override bool OnBackButtonPressed() => true;
}
