using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;

namespace Component.Consent.Maui.Views;

public partial class FeaturePrivacySettingsPage
{
	public FeaturePrivacySettingsPage(FeaturePrivacySettingsViewModel viewModel)
	{
		// Set before InitializeComponent so XAML bindings resolve against the view model on first
		// load.
		BindingContext = viewModel;

        InitializeComponent();
	}
}
