/*
 * MAUI page that takes its view model through the constructor and binds its XAML to it.
 */
using Component.Consent.ViewModels.PrivacyManagement;
using Microsoft.Maui.Controls;

namespace Component.Consent.Maui.Views
{
    public partial class ConsentManagementSettingsPage : ContentPage
    {
        public ConsentManagementSettingsPage(ConsentManagementSettingsPageViewModel viewModel)
        {
            // Set before InitializeComponent so XAML bindings meet the view model when created.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
