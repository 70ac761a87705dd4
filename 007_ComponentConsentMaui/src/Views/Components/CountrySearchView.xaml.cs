/*
 * Binds the country search view to its view model, and shows the selected-country label only while
 * the search text is empty.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.ViewModels.Components;

namespace Component.Consent.Maui.Views.Components;

[ExcludeFromCodeCoverage]
public partial class CountrySearchView
{
    public CountrySearchView (CountrySearchViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
        // Subscribe only after InitializeComponent, which creates SearchList.
        SearchList.TextChanged += OnTextChanged;
    }

    private void OnTextChanged(object? sender, TextChangedEventArgs e)
    {
        SelectedLabel.IsVisible = string.IsNullOrEmpty(e.NewTextValue);
    }
}
