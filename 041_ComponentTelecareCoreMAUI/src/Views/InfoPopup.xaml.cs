/*
 * Builds a XAML-compiled content view and binds it to the InfoPopupViewModel passed to its
 * constructor.
 */
using Component.Telecare.Core.ViewModels;

using Microsoft.Maui.Controls.Xaml;

using Mopups.Pages;
using Mopups.Services;

using System.Diagnostics.CodeAnalysis;

namespace Component.Telecare.Core.MAUI.Views;
[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class InfoPopup : ContentView
{
	public InfoPopup(InfoPopupViewModel viewModel)
	{
		InitializeComponent();
		// Set after InitializeComponent, so the loaded XAML's bindings resolve against this view
		// model.
		BindingContext = viewModel;
    }
}
