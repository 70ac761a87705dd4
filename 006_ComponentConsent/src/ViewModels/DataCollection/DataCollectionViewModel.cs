/*
 * Drives the data collection consent page for one feature. Navigating in reads a title and feature
 * key from the parameters, fills the localized decline, continue and thank-you strings, then loads
 * the supported languages and the consent text. Changing the selected culture reloads the text in
 * that culture. The accept and decline commands store the status, send a tracking event and
 * navigate on, passing the key and title along. Close reads the stored status back and completes
 * the flow. Every service call uses the feature key, which is expected to be set by the
 * parameterized OnNavigatedTo first.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.ViewModels;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using RENBEVIA.Foundation.Logger;

namespace Component.Consent.ViewModels.DataCollection;

/// <summary>
/// Represents the view model for the data collection consent page.
/// </summary>
[ExcludeFromCodeCoverage]
public partial class DataCollectionViewModel : BaseViewModel, INavigableTo
{
    [ObservableProperty]
    private List<string>? languages;

    /// <summary>
    /// Changing this runs OnSelectedCultureChanged, and the accept command uses it to choose which
    /// text is saved.
    /// </summary>
    [ObservableProperty]
    private CultureInfo? selectedCulture;

    [ObservableProperty]
    private string? declineTitle;

    [ObservableProperty]
    private string? title;

    [ObservableProperty]
    private string? declineDetailsText;

    [ObservableProperty]
    private string? close;

    [ObservableProperty]
    private string? thankYou;

    private readonly IConsentNavigationService _consentNavigationService;
    private readonly ILocalizationService _localizationService;
    private readonly IAppCenterTracker _appCenterTracker;
    /// <summary>
    /// Stays null until parameters supply it, yet every later call passes it with the
    /// null-forgiving operator.
    /// </summary>
    private string? _featureKey;

    /// <summary>
    /// Initializes a new instance of the <see cref="DataCollectionViewModel"/> class.
    /// </summary>
    /// <param name="consentService">The consent service.</param>
    /// <param name="consentNavigationService">The consent navigation service.</param>
    /// <param name="consentTextService">The consent text service.</param>
    /// <param name="localizationService">The localization service.</param>
    /// <param name="appCenterTracker">The app center tracker.</param>
    public DataCollectionViewModel(
        IConsentService consentService,
        IConsentNavigationService consentNavigationService,
        IConsentTextService consentTextService,
        ILocalizationService localizationService,
        IAppCenterTracker appCenterTracker)
            : base(consentTextService, consentService)
    {
        _consentNavigationService = consentNavigationService;
        _localizationService = localizationService;
        _appCenterTracker = appCenterTracker;
    }

    /// <inheritdoc/>
    public async Task OnNavigatedTo(INavigationParameters? parameters)
    {
        // With null parameters, Title and the feature key keep their previous values, but the
        // strings and text still load.
        if (parameters != null)
        {
            Title = parameters.GetValue<string>("Title");
            _featureKey = parameters.GetValue<string>("FeatureKey");
        }

        DeclineTitle = _localizationService.GetLocalizedString("DataCollectionConsent_DeclinedTitle");
        DeclineDetailsText = _localizationService.GetLocalizedString("DataCollectionConsent_DeclinedText");
        Close = _localizationService.GetLocalizedString("Continue");
        ThankYou = _localizationService.GetLocalizedString("DataCollectionConsent_AcceptedText");
        // Runs last so that text loading sees the feature key just read.
        await OnNavigatedTo();
    }

    /// <inheritdoc/>
    public async Task OnNavigatedTo()
    {
        // The text is requested for the user's stored culture, not for SelectedCulture.
        Languages = (await ConsentTextService.GetAllSupportedLanguages(_featureKey!)).ToList();
        var culture = await ConsentTextService.GetUserSelectedCulture();
        var consentText = await ConsentTextService.GetDataCollectionConsentText(_featureKey!, culture);
        if (consentText is not null)
        {
            ConsentTextTitle = consentText.Title;
            ConsentTextBody = consentText.Text;
            // The culture comes from the returned text's Language. Assigning it runs the change
            // handler only when it differs from the current value.
            SelectedCulture = new CultureInfo(consentText.Language);
        }
    }
    
    [RelayCommand]
    private async Task OnDataCollectionConsentAsync()
    {
        // The status is stored first. The text is then fetched again for SelectedCulture, so the
        // saved copy is in the language currently shown.
        await ConsentService.UpdateDataCollectionConsent(_featureKey!, Abstraction.Enum.ConsentStatus.Consented);
        var consentText = await ConsentTextService
            .GetDataCollectionConsentText(_featureKey!, SelectedCulture!);

        await ConsentTextService.SaveConsentedDataCollectionText(_featureKey!, consentText);
        _appCenterTracker.TrackEvents("DataCollectionConsented", new Dictionary<string, string>
        {
            { "Feature", _featureKey! },
            { "ConsentStatus", Abstraction.Enum.ConsentStatus.Consented.ToString() }
        });
        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionThankYou, new NavigationParameters { { "FeatureKey", _featureKey }, { "Title", Title } });
    }

    [RelayCommand]
    private async Task OnDataCollectionDeclineAsync()
    {
        // Unlike accept, the event is tracked before the status is updated, and no consent text is
        // saved.
        _appCenterTracker.TrackEvents("DataCollectionDeclined", new Dictionary<string, string>
        {
            { "Feature", _featureKey! },
            { "ConsentStatus", Abstraction.Enum.ConsentStatus.Declined.ToString() }
        });
        await ConsentService.UpdateDataCollectionConsent(_featureKey!, Abstraction.Enum.ConsentStatus.Declined);
        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionNoProblem, new NavigationParameters { { "FeatureKey", _featureKey }, { "Title", Title } });
    }

    [RelayCommand]
    private async Task OnCloseAsync()
    {
        // The status is read back from the service rather than kept here, so it reflects whichever
        // command ran last.
        var consentStatus = await ConsentService.GetDataCollectionConsentStatus(_featureKey!);
        await _consentNavigationService.CompleteConsentAsync(consentStatus);
    }

    /// <inheritdoc/>
    public async Task OnNavigatedFrom()
    {
        // Leaving the page always triggers a back navigation.
        await _consentNavigationService.NavigateBackAsync();
    }

    async partial void OnSelectedCultureChanged(CultureInfo? value)
    {
        if (value is not null)
        {
            // SelectedCulture equals value here.
            var consent = await ConsentTextService.GetDataCollectionConsentText(_featureKey!, SelectedCulture!);
            if (consent is not null)
            {
                ConsentTextTitle = consent.Title;
                ConsentTextBody = consent.Text;
                // This re-enters the handler only if the text's language differs. For example,
                // picking "de-DE" and getting text marked "de" causes one more load for "de". When
                // the returned language then matches, the property does not change again, so the
                // reloading stops.
                SelectedCulture = new CultureInfo(consent.Language);
            }
        }
    }
}
