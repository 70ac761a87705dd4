/*
 * View model for a language-picker popup that narrows a list of cultures by search text and stores
 * the chosen one. Filtering reads Languages, so that list must be assigned before SearchText
 * changes. Picking a culture saves it to configuration and closes the popup without awaiting
 * either step. The back command only closes the popup.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Constant;
using Component.Consent.Extensions;
using Component.Consent.Manager;
using Component.Consent.Yaml;
using Component.Contracts;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Component.Consent.ViewModels.DataCollection
{
    [INotifyPropertyChanged]
    public partial class LangauageSearchViewModel
    {
        [ObservableProperty]
        private ObservableCollection<CultureInfo> languages;

        [ObservableProperty]
        private ObservableCollection<CultureInfo>? filteredLanguages = new ObservableCollection<CultureInfo>();

        [ObservableProperty]
        private CultureInfo? selectedLanguage;

        [ObservableProperty]
        private string searchText = "";

        [ObservableProperty]
        private string nativeLangauge;

        [ObservableProperty]
        private string englishLangauge;

        [ObservableProperty]
        private string _pageHeaderText;

        private readonly ILocalizationService _localizationService;
        private readonly IPopupNavigationService _popnavigationService;
        private readonly IConfigurationService _configurationService;

        public LangauageSearchViewModel(IPopupNavigationService popnavigationService,
                                               ILocalizationService localizationService,
                                               IConfigurationService configurationService)
        {
            _popnavigationService = popnavigationService;
            _localizationService = localizationService;
            _configurationService = configurationService;
            // The header is localized once, here, and is not refreshed when another language is
            // picked.
            PageHeaderText = _localizationService.GetLocalizedString("LanguageSelector_Title");
        }

        partial void OnSelectedLanguageChanged(CultureInfo? value)
        {
            SelectedLanguage = value;
            // Both calls run without being awaited, so the popup may close before the save
            // finishes.
            SaveSelectedLanguage(value).FireAndForgetSafeAsync();
            _popnavigationService.RemovePopupAsync().FireAndForgetSafeAsync();
        }

        partial void OnSearchTextChanged(string value)
        {
            // A null or empty search makes FilteredLanguages point to the same collection instance
            // as Languages, not a copy.
            if (string.IsNullOrEmpty(value))
            {
                // Reset to the original list when the search text is cleared
                FilteredLanguages = Languages;
            }
            else
            {
                var cultureInfo = CultureInfo.InvariantCulture;
                // The match is a case-insensitive substring test on either name, so "fr" keeps a
                // culture whose native name is "français" or whose English name is "French".
                FilteredLanguages = new ObservableCollection<CultureInfo>(Languages.Where(c => c.NativeName.ToLower(cultureInfo).Contains(SearchText.ToLower(cultureInfo)) || c.EnglishName.ToLower(cultureInfo).Contains(SearchText.ToLower(cultureInfo))));
            }
        }
        private async Task SaveSelectedLanguage(CultureInfo culture)
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.SelectedCultureLanguage, culture);
        }

        /// <summary>
        /// The toolkit drops the "On" prefix and "Async" suffix, exposing this method as
        /// BackCommand.
        /// </summary>
        [RelayCommand]
        private async Task OnBackAsync()
        {
            await _popnavigationService.RemovePopupAsync();
        }
    }
}
