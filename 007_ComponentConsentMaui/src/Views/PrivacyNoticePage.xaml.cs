/*
 * Privacy notice page that sets the injected view model as its binding context before its XAML is
 * loaded.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class PrivacyNoticePage
{
    public PrivacyNoticePage(Consent.ViewModels.PrivacyNoticeViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }
}
