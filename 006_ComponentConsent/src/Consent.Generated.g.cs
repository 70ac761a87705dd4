namespace Component.Consent;

/// <summary>
/// ViewPaths : contains a collection of readonly navigation path fields which are relevant to the consent view.
/// </summary>
public static class ViewPaths
{
    #region operational consent
    /// <summary>
    /// Welcome page path.
    /// </summary>
    public static readonly string GeneralOperationalWelcome = $"/general/operational/welcome";
    #endregion

    #region data collection consent
    /// <summary>
    /// Contains the path used to navigate to the data collection consent page.
    /// </summary>
    public static readonly string GeneralDataCollectionConsent = $"/general/datacollection/consent";

    /// <summary>
    /// Contains the path used to navigate to the thank you page.
    /// </summary>
    public static readonly string DataCollectionThankYou = $"/datacollection/thankyou";

    /// <summary>
    /// Contains the path used to navigate to the no problem page.
    /// </summary>
    public static readonly string DataCollectionNoProblem = $"/datacollection/noproblem";
    #endregion

    #region Combined Telecare operational and data collection consent
    /// <summary>
    /// Contains the path used to navigate to the Telecare welcome consent in card.
    /// </summary>
    public static readonly string TelecareOperationalWelcome = $"/telecare/operational/welcome";

    /// <summary>
    /// Contains the path used to navigate to the Telecare operational consent in card.
    /// </summary>
    public static readonly string TelecareOperationalConsent = $"/telecare/operational/consent";

    /// <summary>
    /// Contains the path used to navigate to the Telecare data collection consent in card.
    /// </summary>
    public static readonly string TelecareDataCollectionConsent = $"/telecare/datacollection/consent";

    /// <summary>
    /// Contains the path used to navigate to the Telecare thank you page.
    /// </summary>
    public static readonly string TelecareDataCollectionThankYou = $"/telecare/datacollection/thankyou";

    /// <summary>
    /// Contains the path used to navigate to the Telecare no problem page.
    /// </summary>
    public static readonly string TelecareDataCollectionNoProblem = $"/telecare/datacollection/noproblem";
    #endregion

    /// <summary>
    /// Contains the path used to navigate to the dialog pop up.
    /// </summary>
    public static readonly string DialogPopup = $"/consent/management/dialogpopup";

    /// <summary>
    /// Contains the path used to navigate to the toast message in card.
    /// </summary>
    public static readonly string ToastMessage = $"/consent/management/toastmessage";

    /// <summary>
    /// Contains the path used to navigate to the features consent management in card.
    /// </summary>
    public static readonly string ConsentSwitchPage = $"/consent/management/consentswitchpage";

    /// <summary>
    /// Contains the path used to navigate to the web view dialog pop up.
    /// </summary>
    public static readonly string WebViewDialogPopup = $"/consent/management/webviewdialogpopup";

    /// <summary>
    /// Contains the path used to navigate to the data collection consent management in card.
    /// </summary>
    public static readonly string DataCollectionConsentPage = $"/consent/management/datacollectionconsentpage";

    /// <summary>
    /// Contains the path used to navigate to the fitting country selection in CGM.
    /// </summary>
    public static readonly string FittingCountrySelection = $"/datacollection/fittingcountry";

    /// <summary>
    /// Contains the path used to navigate to the langauge search pop up.
    /// </summary>
    public static readonly string LangaugeSearch = $"/consent/languagesearch";

    /// <summary>
    /// Contains the path used to navigate to the Country search pop up.
    /// </summary>
    public static readonly string CountrySearch = $"/consent/countrySearch";

    /// <summary>
    /// Contains the path used to navigate to the langauge selection pop up.
    /// </summary>
    public static readonly string LangaugeSelection = $"/consent/langaugeSelection";

    /// <summary>
    /// Contains the path used to navigate to consent settings.
    /// </summary>
    public static readonly string ConsentSettings = $"/consentsettings";

    /// <summary>
    /// Contains the path used to navigate to feature privacy setting.
    /// </summary>
    public static readonly string FeaturePrivacySettings = $"/featurePrivacySettings";

    /// <summary>
    /// Contains the path used to navigate to the data collection pop up.
    /// </summary>
    public static readonly string DataCollectionPopUp = $"/dataCollectionPopUp";

    /// <summary>
    /// Contains the path used to navigate to the FenroRen wearing time consent page.
    /// </summary>
    public static readonly string FenroRenWearingTimeConsentPage = $"/HaDataProvider/FenroRen/WearingTimeConsent";

    /// <summary>
    /// Contains the path used to navigate to the Loader popup page.
    /// </summary>
    public static readonly string LoaderPopupPage = $"/consent/loader";

    /// <summary>
    /// Contains the path used to navigate to the privacy notice page.
    /// </summary>
    public static readonly string PrivacyNoticePage = $"/consent/privacyNotice";

    /// <summary>
    /// Contains the path used to navigate to the terms and conditions page.
    /// </summary>
    public static readonly string TermsAndConditionsPage = $"/consent/termsandconditions";
}
