/*
 * Holds fixed strings and one time span shared across the digital assistant, including dialog
 * graph root and node names, settings and consent keys, and notification identifiers. DAFeatureKey
 * is the service name that every entry in ConfigurationKeys is registered under, so changing it
 * changes where all those stored values are looked up.
 */
using System;

namespace Component.DigitalAssistant;

public static class Constants
{
	/// <summary>
	/// Const fields like these can be used in switch case labels and attribute arguments, which the
	/// static readonly fields below cannot.
	/// </summary>
	public const string HandlingRootNode = "Handling";
	public const string FullGraphRootNode = "DialogStart";
	public const string FullGraphWithIntro = "Introduction";
	public const string BackToBeginningKey = "BackToBeginning";
	public const string SolutionActionKey = "SolutionAction";
	public const string AppliedSolutionKey = "SolutionKey";
	public const string IsInSituation = "IsInSituation";
	public static readonly string MediaUriNavigationParamaterKey = "MediaUri";
	public static readonly string DAFeatureKey = "DigitalAssistant";
	/// <summary>
	/// This holds the same text as DAFeatureKey, so both give one service string.
	/// </summary>
	public static readonly string DA_DPC_SERVICE_NAME_LINK = "DigitalAssistant";
	/// <summary>
	/// A TimeSpan of seven days, which is 168 hours.
	/// </summary>
	public static readonly TimeSpan DigitalAssistantNeverUsedThreshold = TimeSpan.FromDays(7);
	public static readonly string DA_Notification_Tapped = "DANotificationTapped";
	public static readonly string DataCollection_UserFlowChange = "UserFlow";
	public static readonly string ConsentKey_Operational = "Operational";
	public static readonly string ConsentKey_DataCollection = "DataCollection";
	public static readonly string GeneralDataCollectionFeatureKey = "General";
	public static readonly string ConnectDaToTelecareFeatureKey = "ConnectDaToTelecare";

	public static class NodeNames
	{
		public static readonly string SituationContextNode = "InThisSituationRightNow";
		public static readonly string SolutionNode = "Solution";
		public static readonly string LeaveChatNode = "LeaveChat";
		public static readonly string NoInternetNode = "NoInternet";
		public static readonly string HiNotConnectedNode = "HiNotConnected";
		public static readonly string RetryNode = "Retry";
		public static readonly string CallMLBackendNode = "CallMLBackend";
		public static readonly string WhatElseNode = "WhatElse";
		public static readonly string ShouldExecuteNoSolutionAction = "ShouldExecuteNoSolutionAction";
		/// <summary>
		/// This holds the same text as Help below, so a check against either one matches the same
		/// node.
		/// </summary>
		public static readonly string HelpWithApp = "Help3";
		public static readonly string RevertedHCPSettingNode = "RevertedHCPNode";
	}

	public const string DA_Rarely_Used_Notification_Type = "DigitalAssistant_RarelyUsed_Notification";
	public const string DA_Notification_Feature_Icon = "digitalassistant_consent_icon";
	public const string DA_Notification_Default_Text_Color_Key = "PrimaryContentColor";

	public const string Help = "Help3";

}
