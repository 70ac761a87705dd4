/*
 * Backs a country-picker popup: the header comes from localization, typing into SearchText narrows
 * Countries into FilterCountries, and picking a country closes the popup; the toolkit generates
 * the bindable properties and back command.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction.Models;
using Component.Consent.Extensions;
using Component.Contracts;

namespace Component.Consent.ViewModels.Components;

[INotifyPropertyChanged]
public partial class CountrySearchViewModel
{
    [ObservableProperty]
    private string? _pageHeaderText;

    [ObservableProperty]
    private ObservableCollection<IsoCountry>? countries;

    [ObservableProperty]
    private IsoCountry? selectedCountry;
    private readonly ILocalizationService _localizationService;
    private readonly IPopupNavigationService _popnavigationService;

    [ObservableProperty]
    private ObservableCollection<IsoCountry> filterCountries = [];

    [ObservableProperty]
    private string? searchText = "";

    public CountrySearchViewModel(IPopupNavigationService popnavigationService, ILocalizationService localizationService)
    {
        _popnavigationService = popnavigationService;
        _localizationService = localizationService;
        PageHeaderText = _localizationService.GetLocalizedString("CountrySelector_Title");
    }

    [RelayCommand]
    private async Task OnBackAsync() => await _popnavigationService.RemovePopupAsync();

    /// <summary>
    /// Runs after the generated setter stores the value, so reassigning the same value raises no
    /// second change; closing the popup is started without awaiting.
    /// </summary>
    partial void OnSelectedCountryChanged(IsoCountry? value)
    {
        SelectedCountry = value;
        _popnavigationService.RemovePopupAsync().FireAndForgetSafeAsync();
    }

    partial void OnSearchTextChanged(string? value)
    {
        if (string.IsNullOrEmpty(value))
        {
            // Empty or null text reuses the Countries collection itself, so Countries must be set
            // before SearchText changes.
            FilterCountries = Countries!;
        }
        else
        {
            var cultureInfo = CultureInfo.InvariantCulture;
            // Case-insensitive substring match under the invariant culture: "ger" keeps "Germany"
            // and "Niger".
            FilterCountries = new ObservableCollection<IsoCountry>(
                Countries!.Where(c => c.EnglishShortName!
                .ToLower(cultureInfo)
                .Contains(searchText!.ToLower(cultureInfo))));
        }
    }
}
