/*
 * View model for the privacy notice screen. On navigation it loads the languages available for
 * operational consent, selects the user's saved culture, and shows the privacy notice text and
 * title for that culture. A later language change reloads the text and title for the newly chosen
 * culture.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction.Services;
using Microsoft.Extensions.Logging;
using Component.Contracts.Models;

namespace Component.Consent.ViewModels;

public class PrivacyNoticeViewModel : BaseConsentViewModel<PrivacyNoticeViewModel>
{
    private readonly IConsentTextService _consentTextService;

    public PrivacyNoticeViewModel(ILogger<PrivacyNoticeViewModel> logger,IConsentTextService consentTextService) : base(logger)
    {
        _consentTextService = consentTextService;
    }

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        var languages = await _consentTextService.GetAllOperationalConsentLanguages();
        Languages = new ObservableCollection<CultureInfo>(languages);
        // The list is filled before the selection is set, so the selected culture can be looked up
        // among the loaded languages.
        SelectedLanguage = await _consentTextService.GetUserSelectedCulture();
        var legalText = await _consentTextService.GetPrivacyNoticeLegalText(SelectedLanguage);
        LegalText = legalText.Text;
        Title = legalText.Title;
    }

    public override async Task OnLanguageChanged(CultureInfo cultureInfo)
    {
        // Only the text and title are refreshed here; the language list is left as loaded on
        // navigation.
        var legalText = await _consentTextService.GetPrivacyNoticeLegalText(cultureInfo);
        LegalText = legalText.Text;
        Title = legalText.Title;
    }

}
