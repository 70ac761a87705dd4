namespace Component.DigitalAssistant
{
    /// <summary>
    /// This class stores all localization keys for digital assistant and Dctool.
    /// </summary>
    public static class LocalizationKeys
    {
        /// <summary>
        /// Output operational settings(RH | Therapy sound) Localization Key
        /// </summary>
        public static readonly string Settings = "DigitalAssistant_Settings";

        /// <summary>
        /// Output operational Cancel Localization Key
        /// </summary>
        public static readonly string Cancel = "DigitalAssistant_Cancel";

        /// <summary>
        /// Chat restart
        /// </summary>
        public static readonly string RestartChat = "DigitalAssistant_RestartChat";

        /// <summary>
        /// Chat restart information
        /// </summary>
        public static readonly string RestartChatInformation = "DigitalAssistant_RestartChatInformation";

        /// <summary>
        /// Chat restart title
        /// </summary>
        public static readonly string RestartChatTitle = "DigitalAssistant_RestartChatTitle";

        /// <summary>
        /// Try again later
        /// </summary>
        public static readonly string TryAgainLater = "DigitalAssistant_TryAgainLater";

        /// <summary>
        /// Title on reset confirmation screen.
        /// </summary>
        public static readonly string TitleConfirmReset = "DigitalAssistant_TitleConfirmReset";

        /// <summary>
        /// Revert all the settings Localization Key
        /// </summary>
        public static readonly string RevertAllChanges = "Revert_All_Changes_Title";

        /// <summary>
        /// Localization key of Ok button.
        /// </summary>
        public static readonly string Ok = "DigitalAssistant_Ok";

        /// <summary>
        /// Localization key of Ok .
        /// </summary>
        public static readonly string OkText = "Ok";

        /// <summary>
        /// Confirmation Message after click in revert Button.
        /// </summary>
        public static readonly string RevertChangesWrongHi = "DigitalAssistant_RevertChangesWrongHi";
        /// <summary>
        /// If the device is not connected show a message: Connect Hearing Aid.
        /// </summary>
        public static readonly string DeviceNotConnected = "DigitalAssistant_DeviceNotConnected";

        /// <summary>
        /// If the reverting hearing instrument failed show a message: Something went wrong.
        /// </summary>
        public static readonly string RevertSettingsFailed = "DigitalAssistant_RevertSettingsFailed";

        /// <summary>
        /// This is constant for welcome text.
        /// </summary>
        public static readonly string Welcome = "DigitalAssistant_Welcome";

        /// <summary>
        /// This is constant for empty chat screen welcome text.
        /// </summary>
        public static readonly string WelcomeStartChatText = "DigitalAssistant_WelcomeStartText";

        /// <summary>
        /// This is constant for DigitalAssistant Welcome DA SetUP Intro Text
        /// </summary>
        public static readonly string DAWelcomeSetUpIntroText = "Welcome_SetUP_IntroText2";

        /// <summary>
        /// This is constant for DigitalAssistant Welcome Back Intro Text
        /// </summary>
        public static readonly string DAWelcomeBackIntroText = "WelcomeBack_IntroText2";

        /// <summary>
        /// This is constant for welcome back greeting.
        /// </summary>
        public static readonly string WelcomeBack = "DigitalAssistant_WelcomeBackGreeting";

        /// <summary>
        /// This is constant for welcome set up text.
        /// </summary>
        public static readonly string WelcomeStart = "DigitalAssistant_WelcomeSetUpText";

        /// <summary>
        /// This is constant for welcome button text.
        /// </summary>
        public static readonly string WelcomeButton = "DigitalAssistant_Welcome_Button";

        /// <summary>
        /// This is constant for welcome intro text.
        /// </summary>
        public static readonly string WelcomeIntroText = "DigitalAssistant_Welcome_Intro";

        /// <summary>
        /// This is constant for new chat confirmation message.
        /// </summary>
        public static readonly string NewChatTitle = "DigitalAssistant_NewChatTitle";

        /// <summary>
        /// This is constant for consent screen message.
        /// </summary>
        public static readonly string Consent = "Settings_ConsentText";

        /// <summary>
        /// This is constant for revert changes.
        /// </summary>
        public static readonly string RevertChanges = "DigitalAssistant_RevertChanges";

        /// <summary>
        /// This is constant for revert changes helper text.
        /// </summary>
        public static readonly string RevertChangesHelperText = "DigitalAssistant_RevertChanges_HelperText";

        /// <summary>
        /// This is constant for digital assistant title.
        /// </summary>
        public static readonly string DigitalAssistantTitle = "DigitalAssistant_Title";

        /// <summary>
        /// This is constant for OperationalConsent title.
        /// </summary>
        public static readonly string OperationalConsentTitle = "DAOperationalConsent_Title";

        /// <summary>
        /// This is constant for fetch error retry localized string.
        /// </summary>
        public static readonly string DPCFetchErrorRetry = "Retry";

        /// <summary>
        /// The key for  Policy fetch error localized string.
        /// </summary>
        public static readonly string DPCPolicyFetchError = "HttpErrorMessages_HttpRequestError_Message";

        /// <summary>
        /// This is constant for fetch error skip localized string.
        /// </summary>
        public static readonly string DPCFetchErrorSkip = "Skip";

        /// <summary>
        /// This is constant for Operation Consent Agree button.
        /// </summary>
        public static readonly string OperationalConsentButton = "DAOperationalConsent_Button";

        /// <summary>
        /// This is constant for Operation Consent Deny button.
        /// </summary>
        public static readonly string OperationalConsentDenyButton = "DAOperationalConsent_DenyButton";

        /// <summary>
        /// This is constant for Data Collection Consent title.
        /// </summary>
        public static readonly string DataCollectionConsentTitle = "DADataCollectionConsent_Title";

        /// <summary>
        /// This is constant for data Collection Consent Agree button.
        /// </summary>
        public static readonly string DataCollectionConsentAgreeButton = "AcceptConsent_ButtonText";

        /// <summary>
        /// This is constant for data Collection Consent Deny button.
        /// </summary>
        public static readonly string DataCollectionConsentDenyButton = "DeclineConsent_ButtonText";

        /// <summary>
        /// The key for  Accept consent greeting.
        /// </summary>
        public static readonly string DataCollectionAcceptConsentGreeting = "DataCollectionConsent_AcceptedText";

        /// <summary>
        /// The key for Decline conset grreeting.
        /// </summary>
        public static readonly string DataCollectionDeclineConsentGreeting = "DataCollectionConsent_DeclinedTitle";

        /// <summary>
        /// The key for  Decline consent Help Text.
        /// </summary>
        public static readonly string DataCollectionDeclineConsentHelp = "DataCollectionConsent_DeclinedText";

        /// <summary>
        /// This is constant for No Internet title.
        /// </summary>
        public static readonly string NoInternetTitle = "THIntroductionPage_NoInternetTitle";

        /// <summary>
        /// This is constant for Brivivia Assistant No Internet Context Text.
        /// </summary>
        public static readonly string NoInternetBriviviaText = "DigitalAssistant_NoInternetConnection";

        /// <summary>
        /// This is constant for DigitalAssistant Welcome Greeting
        /// </summary>
        public static readonly string DAWelcomeUserGreeting = "DigitalAssistant_Welcome_UserGreeting";

        /// <summary>
        /// Constant for DA proactivity is based on your hearing and hearing environment Infographic Text
        /// </summary>
        public static readonly string DAProactivityIntro = "DigitalAssistant_ProActivity_Into1";

        /// <summary>
        /// Constant for  helps you optimize your settings Infographic Text
        /// </summary>
        public static readonly string DAProactivityOptimize = "DigitalAssistant_Proactivity_Optimize";

        /// <summary>
        /// Constant for supports you, when it matters the most Infographic Text
        /// </summary>
        public static readonly string DAProactivitySupport = "DigitalAssistant_Proactivity_Support";

        /// <summary>
        /// Localization key for "Have you ever wondered what would be the best program for a particular listening situation?"
        /// </summary>
        public static readonly string HelpInfoPageIntro = "DigitalAssistant_HelpInfo_Page_Intro";

        /// <summary>
        /// Localization key for "Universal Program"
        /// </summary>
        public static readonly string HelpInfoUniversalProgramTitle = "DigitalAssistant_HelpInfo_UniversalProgram_Title";

        /// <summary>
        /// Localization key for "Settings"
        /// </summary>
        public static readonly string HelpInfoSettingsTitle = "DigitalAssistant_Settings";

        /// <summary>
        /// Localization key for "Back Button"
        /// </summary>
        public static readonly string HelpInfoBackButtonTitle = "DigitalAssistant_HelpInfo_BackButton_Title";

        /// <summary>
        /// Localization key for "Undo"
        /// </summary>
        public static readonly string HelpInfoUndoTitle = "DigitalAssistant_HelpInfo_Undo_Title";

        /// <summary>
        /// Localization key for the long description "At any given point of time, use real language to describe how you'd like to sound."
        /// </summary>
        public static readonly string HelpInfoUniversalProgramDescription = "DigitalAssistant_HelpInfo_UniversalProgram_Description";

        /// <summary>
        /// Localization key for the long description "Update your hearing aid with the latest settings at any given time."
        /// </summary>
        public static readonly string HelpInfoSettingsDescription = "DigitalAssistant_HelpInfo_Settings_Description";

        /// <summary>
        /// Localization key for the long description "To return back to the welcome screen."
        /// </summary>
        public static readonly string HelpInfoBackButtonDescription = "DigitalAssistant_HelpInfo_BackButton_Description";

        /// <summary>
        /// Localization key for the long description "To undo the changes made to your hearing aid."
        /// </summary>
        public static readonly string HelpInfoUndoDescription = "DigitalAssistant_HelpInfo_Undo_Description";

        /// <summary>
        /// This is constant for settings reverted title.
        /// </summary>
        public static readonly string SettingsRevertedTitle = "Settings_Reverted_Title";

        /// <summary>
        /// This is constant for settings reverted description.
        /// </summary>
        public static readonly string SettingsRevertedDescription = "Settings_Reverted_Description";

        /// <summary>
        /// The key for Hearing Aid not connected.
        /// </summary>
        public static readonly string HANotConnected = "DigitalAssistant_HANotConnected";

        /// <summary>
        /// This is constant for Unavailable State.
        /// </summary>
        public static readonly string Unavailable = "Unavailable";

        /// <summary>
        /// The key for notification body text for DA is  rarely used.
        /// </summary>
        public static readonly string DARarelyUsedNotificationBody = "DigitalAssistant_RarelyUsed_Notification_Body";
    }
}
