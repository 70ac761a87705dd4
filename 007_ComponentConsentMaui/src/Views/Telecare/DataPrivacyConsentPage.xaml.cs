/*
 * Binds the page to the injected TelecareViewModel, setting the context before InitializeComponent
 * builds the XAML bindings.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels;

namespace Component.Consent.Maui.Views.Telecare;

[ExcludeFromCodeCoverage]
public partial class DataPrivacyConsentPage
{
    public DataPrivacyConsentPage(TelecareViewModel telecareViewModel)
    {
        BindingContext = telecareViewModel;
        InitializeComponent();
    }
}
