using Component.Contracts.Models;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;

namespace Component.DigitalAssistant;

/// <summary>
/// Every key is stored under the DAFeatureKey category, and the key name comes from nameof.
/// Renaming a field therefore renames the stored key, and values already saved under the old name
/// are no longer found.
/// </summary>
public static class ConfigurationKeys
{
	/// <summary>
	/// The use-case API's address (ending in "/api/") in place of the environment's, such as one on this machine; null
	/// means the environment's address.
	/// </summary>
	public static readonly ConfigurationKey<string> UseCaseApiUrl = new(Constants.DAFeatureKey, nameof(UseCaseApiUrl), defaultValue: null);
	public static readonly ConfigurationKey<bool> IsConnectedToTelecareSupported = new(Constants.DAFeatureKey, nameof(IsConnectedToTelecareSupported), defaultValue: false);

	#region ChatSettingsBasedKeys
	public static readonly ConfigurationKey<StreamingSource> DAStreamingSource = new(
		serviceName: Constants.DAFeatureKey,
		name: nameof(DAStreamingSource),
		defaultValue: StreamingSource.None);
	#endregion
	#region SessionBased
	/// <summary>
	/// The default Guid.Empty means no session id has been stored yet.
	/// </summary>
	public static readonly ConfigurationKey<Guid> DigitalAssistantGUID = new(Constants.DAFeatureKey, nameof(DigitalAssistantGUID), default(Guid));
	public static readonly ConfigurationKey<bool> HasConversationStarted = new(Constants.DAFeatureKey, nameof(HasConversationStarted), false);
	#endregion

	#region
	public static readonly ConfigurationKey<bool> OnBoardingFeatureShown = new(Constants.DAFeatureKey, nameof(OnBoardingFeatureShown), false);
	#endregion

	#region
	/// <summary>
	/// The default is DateTime.MinValue, which stands for never used rather than a real date.
	/// </summary>
	public static readonly ConfigurationKey<DateTime> DaLastUsedDateUtc = new(Constants.DAFeatureKey, nameof(DaLastUsedDateUtc), default(DateTime));
	/// <summary>
	/// As with DaLastUsedDateUtc, DateTime.MinValue means no enable date has been recorded.
	/// </summary>
	public static readonly ConfigurationKey<DateTime> DigitalAssistantEnabledDate = new(Constants.DAFeatureKey, nameof(DigitalAssistantEnabledDate), default(DateTime));
	public static readonly ConfigurationKey<TimeSpan> DigitalAssistantUsageEvaluationInterval = new(Constants.DAFeatureKey, nameof(DigitalAssistantUsageEvaluationInterval), defaultValue: TimeSpan.FromDays(1));
	/// <summary>
	/// Despite "Days" in the name, this holds a TimeSpan. The default is ten days.
	/// </summary>
	public static readonly ConfigurationKey<TimeSpan> DigitalAssistantRarelyUsedMinimumEvalutionDays = new(Constants.DAFeatureKey, nameof(DigitalAssistantRarelyUsedMinimumEvalutionDays), TimeSpan.FromDays(10));
	public static readonly ConfigurationKey<TimeSpan> DigitalAssistantNotificationFrequencyDays = new(Constants.DAFeatureKey, nameof(DigitalAssistantNotificationFrequencyDays), TimeSpan.FromDays(7));
	public static readonly ConfigurationKey<TimeSpan> DigitalAssistantUsageDataCollectionFrequencyDays = new(Constants.DAFeatureKey, nameof(DigitalAssistantUsageDataCollectionFrequencyDays), TimeSpan.FromDays(3));
	/// <summary>
	/// This is a percentage, not a fraction, so the default 10.0 means ten percent.
	/// </summary>
	public static readonly ConfigurationKey<double> DigitalAssistantRarelyUsedConditionPercent = new(Constants.DAFeatureKey, nameof(DigitalAssistantRarelyUsedConditionPercent), 10.0);
	/// <summary>
	/// DateTime.MinValue marks that no sync has happened yet.
	/// </summary>
	public static readonly ConfigurationKey<DateTime> LatestDaUsageDataCollectionSyncDate = new(Constants.DAFeatureKey, nameof(LatestDaUsageDataCollectionSyncDate), defaultValue: default);
	#endregion
	#region
	/// <summary>
	/// It is a flag to make sure that whether the app had checked the connection between DA and BT
	/// </summary>
	public static readonly ConfigurationKey<bool> ConnectedHiReadyForDigitalAssistant = new(Constants.DAFeatureKey, nameof(ConnectedHiReadyForDigitalAssistant), defaultValue: false);

	#endregion
	#region BackendConnection
	/// <summary>
	/// Record the settings for chat bot backend url
	/// </summary>
	public static readonly ConfigurationKey<BackendState> ChatbotBackendState = new(Constants.DAFeatureKey, nameof(ChatbotBackendState), defaultValue: null!);

	/// <summary>
	/// Context record for left Hi type
	/// </summary>
	public static readonly ConfigurationKey<string> LeftHiTypeUri = new(Constants.DAFeatureKey, nameof(LeftHiTypeUri), defaultValue: null!);

	/// <summary>
	/// Context record for right Hi type
	/// </summary>
	public static readonly ConfigurationKey<string> RightHiTypeUri = new(Constants.DAFeatureKey, nameof(RightHiTypeUri), defaultValue: null!);

	/// <summary>
	/// The key of which one is selected by setting
	/// </summary>
	public static readonly ConfigurationKey<Component.Contracts.Models.Environment> ChatBotCurrentEnvironment = new(Constants.DAFeatureKey, nameof(ChatBotCurrentEnvironment), defaultValue: Component.Contracts.Models.Environment.Production);

	/// <summary>
	/// Dialog engine eTag, to check whether the entity map is changed
	/// </summary>
	public static readonly ConfigurationKey<string> DialogEngineETag = new(Constants.DAFeatureKey, nameof(DialogEngineETag), defaultValue: null!);

	/// <summary>
	/// Dialog engine dialog graph, is stored here in case when the app cannot get the new dialog graph due to network problem.
	/// </summary>
	public static readonly ConfigurationKey<string> DialogEngineGraph = new(Constants.DAFeatureKey, nameof(DialogEngineGraph), defaultValue: null!);

	/// <summary>
	/// The standard StandardNodeTexts in dialog graph
	/// </summary>
	public static readonly ConfigurationKey<StandardNodeTexts?> StandardNodeTexts = new(Constants.DAFeatureKey, nameof(StandardNodeTexts), defaultValue: null);
	#endregion

	// This flag is used to determine what text the chatbot should show in a response to change the settings
	public static readonly ConfigurationKey<bool> IsDaSettingsChangedForTheFirstTime = new(Constants.DAFeatureKey, nameof(IsDaSettingsChangedForTheFirstTime), defaultValue: false);

	/// <summary>
	/// Like the other flags here, this defaults to false until something stores true.
	/// </summary>
	public static readonly ConfigurationKey<bool> HaveThereBeenAnyDaChanges = new(Constants.DAFeatureKey, nameof(HaveThereBeenAnyDaChanges), defaultValue: false);

	public static readonly ConfigurationKey<bool> IsDaIdSyncedToPatientService = new(Constants.DAFeatureKey, nameof(IsDaIdSyncedToPatientService), defaultValue: false);

	/// <summary>
	/// The type is non-nullable, but the null! default means an unset key reads back as null.
	/// </summary>
	public static readonly ConfigurationKey<string> HaFirmwareVersion = new(Constants.DAFeatureKey, nameof(HaFirmwareVersion), defaultValue: null!);

	/// <summary>
	/// This defaults to false, so the revert counts as unprocessed until it is stored as true.
	/// </summary>
	public static readonly ConfigurationKey<bool> IsRevertToHCPSettingProcessed = new(Constants.DAFeatureKey, nameof(IsRevertToHCPSettingProcessed), defaultValue: false);

	/// <summary>
	/// Record the App Version, then when user has changed the settings causing next time DA is not available. A message will be shown to explain the reason.
	/// </summary>
	public static readonly ConfigurationKey<Version> AppVersionOfDaChanges = new(Constants.DAFeatureKey, nameof(AppVersionOfDaChanges), defaultValue: null!);

	/// <summary>
	/// The key name is lowercase because nameof copies the field name exactly. It differs from the
	/// next key only by the trailing "s", so the two are stored separately.
	/// </summary>
	public static readonly ConfigurationKey<OriginalFittingSetting> originalFittingSetting = new(Constants.DAFeatureKey, nameof(originalFittingSetting), defaultValue: null!);

	/// <summary>
	/// The default is null, not an empty dictionary, so readers must handle null before adding
	/// entries.
	/// </summary>
	public static readonly ConfigurationKey<Dictionary<string, OriginalFittingSetting>> originalFittingSettings = new(Constants.DAFeatureKey, nameof(originalFittingSettings), defaultValue: null!);

}
