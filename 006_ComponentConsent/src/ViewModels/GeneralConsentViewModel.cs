/*
 * View model for the general consent screen. On navigation it keeps an optional completion
 * callback, builds the welcome and app-use texts from the localized app name, then loads the
 * country list and preselects a country. The Continue command saves the chosen country, records
 * the feature's consent as Accepted, and then either runs the stored callback or completes the
 * consent flow. Whether a callback was supplied also decides which navigation service opens the
 * terms page.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Configurations;
using Component.Consent.Constant;
using Microsoft.Extensions.Logging;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.ViewModels;

[INotifyPropertyChanged]
public partial class GeneralConsentViewModel : INavigableTo
{
    private readonly IConsentService _consentService;
    private readonly IConfigurationService _configurationService;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly ILogger<GeneralConsentViewModel> _logger;
    private readonly IConsentNavigationService _consentNavigationService;

    [ObservableProperty]
    private ObservableCollection<IsoCountry> _countries;

    [ObservableProperty]
    private IsoCountry _selectedCountry;

    [ObservableProperty]
    private string _welcomeToAppText;

    [ObservableProperty]
    private string _appUseText;

    private readonly IFittingCountryService _fittingCountryService;

    [ObservableProperty]
    private string _dataCollectionLegalText;

    /// <summary>
    /// Null unless navigation supplied one; its presence selects between the plain navigation
    /// service and the consent navigation service in both commands.
    /// </summary>
    private Func<Task> _OnConsented;

    public GeneralConsentViewModel(IConsentService consentService, ILogger<GeneralConsentViewModel> logger
        ,IConsentNavigationService consentNavigationService,IFittingCountryService fittingCountryService,
        IConfigurationService configurationService,
        ILocalizationService localizationService,
        INavigationService navigationService)
    {
        _consentService = consentService;
        _logger = logger;
        _consentNavigationService = consentNavigationService;
        _fittingCountryService = fittingCountryService;
        _configurationService = configurationService;
        _localizationService = localizationService;
        _navigationService = navigationService;
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // If the parameter is absent, the field keeps whatever value it already held.
        if(parameters.TryGetValue("OnGeneralOperationConsented", out Func<Task> onOperationConsented))
        {
            _OnConsented = onOperationConsented;
        }
        SetTexts();
        await FetchCountries();
    }

    private void SetTexts()
    {
        var appName = _localizationService.GetLocalizedString("AppName");
        // Passing an empty argument array still runs the text through formatting, so escaped
        // braces become single braces and any leftover placeholder would throw FormatException.
        WelcomeToAppText = string.Format(CultureInfo.InvariantCulture,
           _localizationService.GetLocalizedString("WelcomeToAppLabel", appName), []);

        AppUseText = string.Format(CultureInfo.InvariantCulture,
            _localizationService.GetLocalizedString("AppDisclaimer3", appName), []);
    }

    [RelayCommand]
    private async Task OnTermsAndConditionsAsync()
    {

        _logger.LogInformation($"Navigating to Terms and condition page");
        // Without a callback the screen is treated as part of the consent flow, so the consent
        // navigation service handles the move.
        if (_OnConsented == null)
        {
            await _consentNavigationService.NavigateAsync(ViewPaths.TermsAndConditionsPage);
        }
        else
        {
            await _navigationService.NavigateAsync(ViewPaths.TermsAndConditionsPage);
        }
    }

    [RelayCommand]
    private async Task OnOperationalContinueAsync()
    {
        // With no country chosen, nothing is saved and no consent is recorded.
        if(SelectedCountry == null )
            return;

        // The country is stored before consent is marked Accepted, and the callback or flow
        // completion runs only after both.
        await _fittingCountryService.SaveFittingCountry(SelectedCountry);

        await _consentService.UpdateConsent(GeneralConsentConfiguration.FEATURE_KEY, Abstraction.Enum.ConsentStatus.Accepted);
        if (_OnConsented != null)
        {
            await _OnConsented();
        }
        else
        {
            await _consentNavigationService.CompleteConsentAsync(Abstraction.Enum.ConsentStatus.Accepted);
        }
    }

    private async Task FetchCountries()
    {
        var allCountries = await _fittingCountryService.GetAllCountries();
        var countryCode = await _configurationService.GetConfiguration<string>(ConfigurationKeys.PhoneCountryCode);
        Countries = new ObservableCollection<IsoCountry>(allCountries);
        // The match uses exact string equality on the alpha-2 code, so a configured "CH" selects
        // the entry whose code is "CH", while "ch" would match nothing.
        SelectedCountry = Countries.FirstOrDefault(x => x.Alpha2Code == countryCode);
        if (SelectedCountry == null)
        {
            // This fallback is a new object rather than an entry taken from Countries.
            SelectedCountry = new IsoCountry { EnglishShortName = "Germany", Alpha2Code = "DE" };
        }

    }

}
