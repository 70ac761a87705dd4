/*
 * Shows the terms and conditions in the user's language. On arrival it loads the languages the
 * consent text supports, picks the user's culture and fetches the legal text and title for it.
 * When the language changes, it fetches the text again for the current selection. Languages,
 * SelectedLanguage, LegalText and Title come from BaseConsentViewModel.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Services;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;

namespace Component.Consent.ViewModels;

public class TermsAndConditionsViewModel(ILogger<TermsAndConditionsViewModel> logger, IConsentTextService consentTextService)
    : BaseConsentViewModel<TermsAndConditionsViewModel>(logger)
{
    private readonly IConsentTextService _consentTextService = consentTextService;

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        var allOperationalConsentLanguages = await _consentTextService.GetAllOperationalConsentLanguages();
        Languages = new ObservableCollection<CultureInfo>(allOperationalConsentLanguages);
        SelectedLanguage = await _consentTextService.GetUserSelectedCulture();
        // The fetch comes after SelectedLanguage is set, so the text and title match the chosen
        // culture.
        var termsAndConditionLegalText = await _consentTextService.GetTermsAndConditionLegalText(SelectedLanguage);
        LegalText = termsAndConditionLegalText.Text;
        Title = termsAndConditionLegalText.Title;
    }

    public override async Task OnLanguageChanged(CultureInfo cultureInfo)
    {
        // The text is fetched for SelectedLanguage as it stands when this runs.
        var termsAndConditionLegalText = await _consentTextService.GetTermsAndConditionLegalText(SelectedLanguage);
        LegalText = termsAndConditionLegalText.Text;
        Title = termsAndConditionLegalText.Title;
    }
}
