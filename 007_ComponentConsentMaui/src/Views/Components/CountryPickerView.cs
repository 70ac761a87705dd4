/*
 * A bordered label shows the selected country's English short name. A tap fills a country search
 * view model with the bound list and opens it as a popup. The picker and the popup stay linked
 * only through the view model's PropertyChanged event. A non-null choice in the popup is written
 * back to SelectedCountry, which is two-way, so it updates both the binding source and the label.
 */
using System.Collections.ObjectModel;
using Component.Consent.Abstraction.Models;
using Component.Consent.ViewModels.Components;
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Consent.Maui.Views.Components;

/// <summary>
/// The fitting-country field: shows the selected country and, when tapped, opens the country
/// search popup; the country picked there becomes the selected country.
/// </summary>
public class CountryPickerView : ContentView
{
    /// <summary>
    /// Read only when the popup opens, so changing the list has no effect on a popup already shown.
    /// </summary>
    public static readonly BindableProperty CountriesProperty =
        BindableProperty.Create(nameof(Countries), typeof(IEnumerable<IsoCountry>), typeof(CountryPickerView));

    /// <summary>
    /// The change callback keeps the label in step with every assignment, including ones coming
    /// from the binding; null clears the text.
    /// </summary>
    public static readonly BindableProperty SelectedCountryProperty =
        BindableProperty.Create(nameof(SelectedCountry), typeof(IsoCountry), typeof(CountryPickerView), null, BindingMode.TwoWay,
            propertyChanged: (bindable, _, newValue) => ((CountryPickerView)bindable)._countryName.Text = (newValue as IsoCountry)?.EnglishShortName);

    private readonly Label _countryName = new() { FontSize = 16, VerticalOptions = LayoutOptions.Center };

    public CountryPickerView()
    {
        // Dynamic resources make the colours follow later changes to these resource keys instead
        // of copying them once.
        _countryName.SetDynamicResource(Label.TextColorProperty, "CountryPickerTextColor");
        var frame = new Border { Content = _countryName, Padding = new Thickness(12, 8) };
        frame.SetDynamicResource(Border.StrokeProperty, "CountryPickerBorderColor");
        frame.SetDynamicResource(BackgroundColorProperty, "CountryPickerBackgroundColor");
        Content = frame;
        GestureRecognizers.Add(new TapGestureRecognizer { Command = new Microsoft.Maui.Controls.Command(async () => await OpenCountrySearch()) });
    }

    public IEnumerable<IsoCountry> Countries
    {
        get => (IEnumerable<IsoCountry>)GetValue(CountriesProperty);
        set => SetValue(CountriesProperty, value);
    }

    public IsoCountry SelectedCountry
    {
        get => (IsoCountry)GetValue(SelectedCountryProperty);
        set => SetValue(SelectedCountryProperty, value);
    }

    public async Task OpenCountrySearch()
    {
        var viewModel = Startup.ServiceProvider.GetRequiredService<CountrySearchViewModel>();
        // Both lists start as the same new collection copied from Countries; a null list gives an
        // empty popup.
        viewModel.Countries = viewModel.FilterCountries = new ObservableCollection<IsoCountry>(Countries ?? []);
        // The popup shows the current country as its selected row (no popup is open yet for the change to close).
        viewModel.SelectedCountry = SelectedCountry;
        viewModel.PropertyChanged += (_, e) =>
        {
            // A null selection is ignored, so clearing the choice in the popup keeps the picker's
            // current country.
            if (e.PropertyName == nameof(CountrySearchViewModel.SelectedCountry) && viewModel.SelectedCountry != null)
                SelectedCountry = viewModel.SelectedCountry;
        };
        await Startup.ServiceProvider.GetRequiredService<IPopupNavigationService>().ShowPopupAsync(ViewPaths.CountrySearch, viewModel);
    }
}
