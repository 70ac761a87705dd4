/*
 * MAUI page code-behind that binds to its injected view model and passes the page's appearing and
 * disappearing events on to it.
 */
using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;

namespace Component.Consent.Maui.Views;

public partial class FeaturePrivacySettingsPage
{
	readonly FeaturePrivacySettingsViewModel _viewModel;

	public FeaturePrivacySettingsPage(FeaturePrivacySettingsViewModel viewModel)
	{
		// The binding context is set before InitializeComponent, so XAML bindings find the view
		// model when the markup loads.
		BindingContext = viewModel;
		_viewModel = viewModel;

        InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		_viewModel.OnAppearing();
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		_viewModel.OnDisappearing();
	}
}
