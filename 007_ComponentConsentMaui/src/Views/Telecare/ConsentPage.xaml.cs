/*
 * Content page bound to an operational consent setup view model, which also receives the hardware
 * back button presses.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using Component.Consent.ViewModels.Operational;

namespace Component.Consent.Maui.Views.Telecare
{
    [ExcludeFromCodeCoverage]
    public partial class ConsentPage : ContentPage
    {
        private OperationalConsentSetupViewModel _operationalConsentSetupViewModel;
        public ConsentPage(OperationalConsentSetupViewModel telecareViewModel)
        {
            // Assigned before InitializeComponent, so the bindings built from the XAML already
            // have this context.
            BindingContext = telecareViewModel;
            _operationalConsentSetupViewModel = telecareViewModel;

            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            _operationalConsentSetupViewModel.OnBackButtonPressed();
            // Returning true marks the press as handled, so MAUI skips its default back navigation
            // and the view model's handler decides what happens.
            return true;
        }
    }
}
