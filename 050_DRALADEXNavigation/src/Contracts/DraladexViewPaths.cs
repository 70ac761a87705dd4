/*
 * Holds the route string for each page as a static readonly field. All but the last two are
 * "/rtapp/" followed by the field name letter for letter. Because they are static readonly rather
 * than const, the values exist only at run time and cannot go where C# needs a compile-time
 * constant, such as case labels or attribute arguments. NavigationKeys holds a separate set of
 * routes with lower-camel-case segments, and its strings differ from these.
 */
namespace DRALADEX.Navigation.Contracts;

public static class DraladexViewPaths
{
	/// <summary>
	/// Renaming a field without changing its string, or the reverse, breaks the rule that a route
	/// equals "/rtapp/" plus the field name, and nothing in this class checks that the two stay in
	/// step.
	/// </summary>
	public static readonly string EventDebugPage = "/rtapp/EventDebugPage";
	public static readonly string DebugPage = "/rtapp/DebugPage";
	public static readonly string EnvironmentSwitchDebugPage = "/rtapp/EnvironmentSwitchDebugPage";
	public static readonly string LogGeneratorDebugPage = "/rtapp/LogGeneratorDebugPage";
	public static readonly string HearingAsServiceDebugPage = "/rtapp/HearingAsServiceDebugPage";
	public static readonly string LogPage = "/rtapp/LogPage";
	public static readonly string FakeHearingAidsPage = "/rtapp/FakeHearingAidsPage";
	public static readonly string SetupSelectionPage = "/rtapp/SetupSelectionPage";
    public static readonly string AccessCodePage = "/rtapp/AccessCodePage";
	public static readonly string ManualBrandSelectionPage = "/rtapp/ManualBrandSelectionPage";
	public static readonly string QRCodeScanningPage = "/rtapp/QRCodeScanningPage";
	public static readonly string QRCodeScanFailurePage = "/rtapp/QRCodeScanFailurePage";
	public static readonly string QRCodeScanSuccessPage = "/rtapp/QRCodeScanSuccessPage";
	public static readonly string TelecareCodeSetupPage = "/rtapp/TelecareCodeSetupPage";
	public static readonly string BLEPairingPage = "/rtapp/BLEPairingPage";
	public static readonly string BLEPairingFailedPage = "/rtapp/BLEPairingFailedPage";
    public static readonly string BLENotPairedPage = "/rtapp/BLENotPairedPage";
	public static readonly string BLEInstructionsPage = "/rtapp/BLEInstructionsPage";
	public static readonly string DiscoveredDevicesPage = "/rtapp/DiscoveredDevicesPage";
	public static readonly string HICategorySelectionPage = "/rtapp/HICategorySelectionPage";
	public static readonly string AcousticConnectionInstructionPage = "/rtapp/AcousticConnectionInstructionPage";
	public static readonly string AcousticConnectionConfirmationPage = "/rtapp/AcousticConnectionConfirmationPage";
	public static readonly string ConnectionSuccessPage = "/rtapp/ConnectionSuccessPage";
	public static readonly string ProgramSelectorPage = "/rtapp/ProgramSelectorPage";
	public static readonly string UniversalTinnitusConfigurationPage = "/rtapp/UniversalTinnitusConfigurationPage";
	public static readonly string ProgramConfigurationPage = "/rtapp/ProgramConfigurationPage";
	public static readonly string TinnitusConfigurationPage = "/rtapp/TinnitusConfigurationPage";
	public static readonly string DirectionalHearingConfigurationPage = "/rtapp/DirectionalHearingConfigurationPage";
	public static readonly string HomePage = "/rtapp/HomePage";
	public static readonly string TrainingPage = "/rtapp/TrainingPage";
	/// <summary>
	/// Not every route ends in "Page"; this one, LowBatteryInterval, PowerOnDelays,
	/// AudioStreamUsage and WellbeingDataDebugView keep exactly their field name, so adding a
	/// suffix when building a route by hand gives a string that matches none of these.
	/// </summary>
	public static readonly string DailySatisfactionQuestionnaire = "/rtapp/DailySatisfactionQuestionnaire";
	public static readonly string DirectRemoteFittingPage = "/rtapp/DirectRemoteFittingPage";
	/// <summary>
	/// NavigationKeys.AudiologistInfo is "/rtapp/audiologistInfo", a different string from this one
	/// in case and suffix, so a value from one set cannot stand in for the other.
	/// </summary>
	public static readonly string AudiologistInfoPage = "/rtapp/AudiologistInfoPage";
	/// <summary>
	/// NavigationKeys.DebugPraticeInfo, "/rtapp/debug/practiceInfo", is another string altogether,
	/// with a debug segment and a lower-case first letter.
	/// </summary>
	public static readonly string PracticeInfoPage = "/rtapp/PracticeInfoPage";
	public static readonly string SettingsPage = "/rtapp/SettingsPage";
	public static readonly string HearingAidSettingsPage = "/rtapp/HearingAidSettingsPage";
	public static readonly string AppSettingsPage = "/rtapp/AppSettingsPage";
	public static readonly string HelpPage = "/rtapp/HelpPage";
	public static readonly string VersionsPage = "/rtapp/VersionsPage";
	public static readonly string ImprintPage = "/rtapp/ImprintPage";
	public static readonly string LegalNoticePage = "/rtapp/LegalNoticePage";
	public static readonly string AppInfoPage = "/rtapp/AppInfoPage";
	public static readonly string PrivacyPolicyPage = "/rtapp/PrivacyPolicyPage";
	public static readonly string TermsAndConditionsPage = "/rtapp/TermsAndConditionsPage";
	public static readonly string PersonalDataPage = "/rtapp/PersonalDataPage";
	public static readonly string LowBatteryInterval = "/rtapp/LowBatteryInterval";
	public static readonly string PowerOnDelays = "/rtapp/PowerOnDelays";
	public static readonly string HandsFreePage = "/rtapp/HandsFreePage";
	public static readonly string HearingLessonDetailPage = "/rtapp/HearingLessonDetailPage";
	public static readonly string RatingAnswersPage = "/rtapp/RatingAnswersPage";
	public static readonly string RatingSuccessPage = "/rtapp/RatingSuccessPage";
	public static readonly string BrandWelcomePage = "/rtapp/BrandWelcomePage";
	public static readonly string HearingLessonsOverviewPage = "/rtapp/HearingLessonsOverviewPage";
	public static readonly string DataSenderDebugPage = "/rtapp/DataSenderDebugPage";
	public static readonly string LogSwitchPage = "/rtapp/LogSwitchPage";
	/// <summary>
	/// NavigationKeys.TelecareConsent holds "/rtapp/telecareConsent", which matches this value only
	/// when case is ignored and the "Page" suffix is dropped.
	/// </summary>
	public static readonly string TelecareConsentPage = "/rtapp/TelecareConsentPage";
	public static readonly string PushNotificationDebugPage = "/rtapp/PushNotificationDebugPage";
    public static readonly string VideoCallDebugPage = "/rtapp/VideoCallDebugPage";
    public static readonly string TelecareConsentPersonalDataPage = "/rtapp/TelecareConsentPersonalDataPage";
	public static readonly string PermissionPage = "/rtapp/PermissionPage";
	/// <summary>
	/// NavigationKeys.NormeVan is "/rtapp/normeVan": lower-case first letter and no suffix, so an
	/// ordinal comparison against this value fails.
	/// </summary>
	public static readonly string NormeVanPage = "/rtapp/NormeVanPage";
	public static readonly string AudioStreamUsage = "/rtapp/AudioStreamUsage";
	public static readonly string FineTuningContainerPage = "/rtapp/FineTuningContainerPage";
	public static readonly string HearingAidSetupPage = "/rtapp/HearingAidSetupPage";
	public static readonly string LoadedAssembliesPage = "/rtapp/LoadedAssembliesPage";
	public static readonly string CallControlPage = "/rtapp/CallControlPage";
	public static readonly string WellbeingSettingsPage = "/rtapp/WellbeingSettingsPage";
	public static readonly string MeasurementUnitSelectionPage = "/rtapp/MeasurementUnitSelectionPage";
	public static readonly string ForegroundServiceControlPage = "/rtapp/ForegroundServiceControlPage";
	public static readonly string UserRatingRequestDebugPage = "/rtapp/UserRatingRequestDebugPage";
	public static readonly string DataCollectionDebugPage = "/rtapp/DataCollectionDebugPage";
	public static readonly string WellbeingDataDebugView = "/rtapp/WellbeingDataDebugView";
	public static readonly string TvSoundUnpairingPage = "/rtapp/TvSoundUnpairingPage";
	public static readonly string ActivateStreamingInformationPage = "/rtapp/ActivateStreamingInformationPage";
	/// <summary>
	/// Breaks the pattern: there is no "/rtapp/" prefix, and the segment starts lower case and does
	/// not spell the field name, so any route derived from a field name is wrong for this entry.
	/// </summary>
	public static readonly string IceLinkVideoCallPage = "/iceLinkCallPage";
	/// <summary>
	/// Also outside "/rtapp/". The whole segment is lower case and ends in "view" although the
	/// field name ends in "Popup".
	/// </summary>
	public static readonly string ControlCenterPopup = "/controlcenterview";
}
