/*
 * Builds a MAUI page from its XAML markup and binds it to a caller-supplied view model.
 */
using System.Diagnostics.CodeAnalysis;
using Component.HaDataProvider.ViewModels;

namespace Component.HaDataProvider.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class FenroRenConsentPageView : ContentPage
{
	public FenroRenConsentPageView(FenroRenConsentPageViewModel viewModel)
	{
		InitializeComponent();
		// XAML bindings on this page resolve against the passed view model.
		this.BindingContext = viewModel;
	}
}
