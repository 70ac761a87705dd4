/*
 * Hosts the consent switch page: the injected view model becomes the binding context, and leaving
 * the page removes every gesture recognizer from the language view stack.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels;
using Microsoft.Maui.Controls.Xaml;
using Component.Consent.Maui.Views.Components;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class ConsentSwitchPage : ContentPage
{
    [SuppressMessage("Minor Code Smell", "S1144:Unused private types or members should be removed", Justification = "Used by XAML")]
    public ConsentSwitchPage(ConsentSwitchViewModel viewModel)
	{
		BindingContext = viewModel;
        InitializeComponent();
	}

    protected override void OnDisappearing()
    {
		base.OnDisappearing();
		// Nothing on this page adds the recognizers back, so they stay removed if the page is
		// shown again.
		LanguageContentView.LanguageViewStack.GestureRecognizers.Clear();
	}
}
