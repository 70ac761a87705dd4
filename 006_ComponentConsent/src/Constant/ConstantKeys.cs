/*
 * Holds the string constants the consent component uses for analytics event and property names,
 * localized text lookup keys and feature toggle names, so that every call site shares one spelling
 * of each.
 */
namespace Component.Consent.Constant
{
    /// <summary>
    /// Contains all AppCenter tracking Constants keys/events/properties
    /// </summary>
    internal static class AppCenterTrackerConstants
    {
        /// <summary>
        /// nameof makes each value equal to its identifier, so renaming a constant also changes the
        /// event name that is sent.
        /// </summary>
        public const string DataCollectionConsented = nameof(DataCollectionConsented);
        public const string DataCollectionDeclined = nameof(DataCollectionDeclined);
        public const string OperationalConsentConsented = nameof(OperationalConsentConsented);
        /// <summary>
        /// Unlike the entries above, this value and three others below end with an appended space,
        /// so any code that matches them must include that space.
        /// </summary>
        public const string OperationalConsentDeclined = nameof(OperationalConsentDeclined)+" ";
        public const string OperationalConsentSkipped = nameof(OperationalConsentSkipped)+" ";
        public const string MenuItemClicked = nameof(MenuItemClicked) + " ";
        public const string OperationalConsent = nameof(OperationalConsent);
        public const string DataCollectionConsent = nameof(DataCollectionConsent);
        public const string ActivateFeature = nameof(ActivateFeature);
        public const string Feature = nameof(Feature);
        public const string ConsentStatus = nameof(ConsentStatus);
        public const string ConsentType = nameof(ConsentType);
        /// <summary>
        /// This shares its name with the IDataCollectionApi method, but here it is only a string.
        /// </summary>
        public const string UpdateConsentStatus = nameof(UpdateConsentStatus);
        public const string MenuItem = nameof(MenuItem) + " ";
    }
    /// <summary>
    /// Resource keys for localized UI text. The constant names do not always mirror their values,
    /// so any lookup uses the value on the right.
    /// </summary>
    internal static class LocalizationKeys
    {
        internal const string DisablePopupTile = "Disable_Popup_Title";
        internal const string DeleteDataButtonText = "DeleteData_Button_Text";
        internal const string DisablePopupMessage = "Disable_Popup_Message";
        internal const string DisablePopupAllAvailableFeaturesText = "Disable_Popup_All_Available_Features_Text";
        internal const string DisablePopupTelecareFeatureAvailableText = "Disable_Popup_Telecare_Feature_Available_Text";
        internal const string DisablePopupAppuseText = "Disable_Popup_Appuse_Text";
        internal const string DataConsentToggleText = "Consent_Toggle_Text";
        internal const string DataConsentToggleOptionalText = "Consent_Toggle_Optional_Text";
        internal const string ToastMessageText = "Toast_Message_Text";
        internal const string ConsentPageTitleText = "ConsentPage_Title_Text";
        internal const string ActiveFeatureText = "Active_Feature_Text";
        internal const string ConsentFeatureAvailablityText = "Consent_Feature_Availablity_Text";
        /// <summary>
        /// The per-feature privacy settings keys follow a Feature_ConsentPrivacySettings pattern,
        /// but the wearing time key has no "Consent" in it, so each value must be matched exactly.
        /// </summary>
        internal const string GeneralConsentPrivacySettings = "General_ConsentPrivacySettings";
        internal const string TelecareConsentPrivacySettings = "Telecare_ConsentPrivacySettings";
        internal const string WearingTimePrivacySettings = "WearingTime_PrivacySettings";
        internal const string DigitalAssistantConsentPrivacySettings = "DigitalAssistant_ConsentPrivacySettings";
        internal const string PrivacyNoticeSettings = "PrivacyNotice_Settings";
        internal const string BrandName = "BrandName";
        internal const string AppName = "AppName";
        internal const string PrivacyManagement = "Privacy_management";
        internal const string PrivacySettings = "ConsentPrivacySettings";
        internal const string DataProcessingConsent = "DataProcessingConsent_Title";
        internal const string DataSharingConsent = "DataSharingConsent_Title";
        internal const string MandatoryForTheUseOf = "Mandatory_To_Use";
        internal const string Optional = "Optional";
        internal const string DataCollectionNotificationText = "DataCollection_NotificationText";
        /// <summary>
        /// This key is public, unlike every other key here, so code outside this assembly can use
        /// it.
        /// </summary>
        public const string  Language_Text = "Language";
        internal const string AcceptConsentText = "AcceptConsent_ButtonText";
        internal const string DeclineConsentText = "DeclineConsent_ButtonText";
        internal const string HelpUsImproveText = "DataCollectionConsent_ContentTitle";
        internal const string TypeYourLanguagePlaceHolder = "Language_searchBar_Placeholder";
        internal const string DeclineTitle = "DataCollectionConsent_DeclinedTitle";
        internal const string DeclineDetailsText = "DataCollectionConsent_DeclinedText";
        internal const string ThankYouText = "DataCollectionConsent_AcceptedText";
        internal const string Continue = "Continue";
        /// <summary>
        /// DataSharing maps to DataCollectionConsent_Title, while DataSharingConsent above maps to
        /// DataSharingConsent_Title; these are two different keys.
        /// </summary>
        internal const string DataSharing = "DataCollectionConsent_Title";
        internal const string ChooseLanguage = "LanguageSelector_Title";
        internal const string SelectCountry = "CountrySelector_Title";
        internal const string Search_Country = "Country_SearchBar_Placeholder";
        internal const string ConsentSetupTitle = "AppSetUpConsent_Title";
        /// <summary>
        /// This holds the same key as AcceptConsentText, so both show the same localized text.
        /// </summary>
        internal const string ConsentButtonText = "AcceptConsent_ButtonText";
        /// <summary>
        /// The value carries a TeleCare prefix, although the constant name is generic.
        /// </summary>
        internal const string DoNotUseFeatureButtonText = "TeleCareOperationalConsent_DeclineButton";
        /// <summary>
        /// These two are composite format strings: string.Format(OperationalConsentTitle,
        /// "Telecare") yields "Telecare_OperationConsent_Title", which gives one resource key for
        /// each value passed in.
        /// </summary>
        internal const string OperationalConsentTitle = "{0}_OperationConsent_Title";
        internal const string OperationalConsentText = "{0}_OperationConsent_Text";
        internal const string TermsAndConditionsMenuItemTitle = "TermsAndConditionsMenuItemTitle";
        internal const string PrivacyNoticeMenuItemTitle = "PrivacyNoticeMenuItemTitle";
        internal const string TermsAndConditionsLegalTitle = "TermsAndConditionsLegalTitle";
        /// <summary>
        /// The USA variants sit beside the default terms keys; this class does not choose between
        /// them.
        /// </summary>
        internal const string TermsAndConditionsLegalTitleUSA = "TermsAndConditionsLegalTitleUSA";
        internal const string TermsAndConditionsLegalText = "TermsAndConditionsLegalText";
        internal const string TermsAndConditionsLegalTextUSA = "TermsAndConditionsLegalTextUSA";
        internal const string PrivacyNoticeLegalTextTitle = "PrivacyNoticeLegalTextTitle";
        internal const string Cancel= "Cancel";
        internal const string PrivacyNoticeLegalText = "PrivacyNoticeLegalText";
        internal const string WelcomeToAppLabel = "WelcomeToAppLabel";
        internal const string GeneralOperationConsentSpan2 = "AppDisclaimer3";
        internal const string DigitalAssistantTitle = "DigitalAssistant_Title";
    }

    /// <summary>
    /// Feature toggle names. Telecare has the same value as the feature key in
    /// TelecareConfiguration.FeaturesSupported.
    /// </summary>
    internal static class ToggleFeatureKeys
    {
        internal const string Telecare = "Telecare";
        internal const string DigitalAssistant = "DigitalAssistant";
        internal const string ShareWearingTime = "ShareWearingTime";
        internal const string PrivacyNotice = "PrivacyNotice";
        internal const string TermsAndConditions = "TermsAndConditions";
    }
}
