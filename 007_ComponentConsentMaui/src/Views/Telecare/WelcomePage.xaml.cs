using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels;

namespace Component.Consent.Maui.Views.Telecare;

[ExcludeFromCodeCoverage]
public partial class WelcomePage
{
    /// <summary>
    /// Binding context is set before InitializeComponent, so bindings resolve against the shared
    /// view model as the page loads.
    /// </summary>
    public WelcomePage(TelecareViewModel telecareViewModel)
    {
        BindingContext = telecareViewModel;
        InitializeComponent();
    }

    // Back skips Telecare as the button does; the flow's modal page closed alone would leave the flow open.
    protected override bool OnBackButtonPressed()
    {
        ((TelecareViewModel)BindingContext).SkipCommand.Execute(null);
        return true;
    }
}
