/*
 * Terms and conditions page that binds the injected view model first, so bindings resolve when the
 * XAML loads.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class TermsAndConditionPage
{
    public TermsAndConditionPage(Consent.ViewModels.TermsAndConditionsViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }
}
