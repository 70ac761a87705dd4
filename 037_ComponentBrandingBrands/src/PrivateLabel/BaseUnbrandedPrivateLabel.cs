/*
 * Supplies the shared branding data for the unbranded private-label editions: a fixed color table,
 * a fixed set of feature toggles, and metadata registered once per instance. The protected
 * constructor calls AddMetaDataEntries, so every subclass instance gets the same six metadata
 * entries through AddMetaData before its own constructor body runs. Colors and ToggleFeatures
 * build a new dictionary on every read, so a caller can change the result without affecting later
 * reads. Subclasses such as SolriNor and Impact add only ColorPalette and BrandInfo. Their
 * DisplayIds are the ones listed in the telecare id set here.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;

namespace Component.Branding.Brands.PrivateLabel;

/// <summary>
/// Abstract, so only subclasses are created, and each inherits these colors, toggles and metadata
/// unchanged unless it overrides them. It does not override ColorPalette or BrandInfo itself;
/// SolriNor and Impact supply those.
/// </summary>
public abstract class BaseUnbrandedPrivateLabel : BaseBrand, IPrivateLabel
{
	/// <summary>
	/// Passed unchanged to AddMetaData under AppStartCountThreshold. Instance field initializers
	/// run before any constructor body, so it already holds 25 when the constructor calls
	/// AddMetaDataEntries.
	/// </summary>
	private readonly int _appStartThreshold = 25;
	/// <summary>
	/// Registered under VolumeStartCountThreshold. Like the field above, it is set before the
	/// constructor body runs.
	/// </summary>
	private readonly int _volumeStartCountThreshold = 340;
	/// <summary>
	/// Registered as the TelecareBrandDisplayIds metadata value. A new edition with its own
	/// DisplayId is not in this set until its id is added here.
	/// </summary>
	private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>{ BrandDisplayId.SolriNor, BrandDisplayId.Impact };

	/// <summary>
	/// The body runs after the base constructor has finished, so AddMetaData is called on an
	/// initialized base.
	/// </summary>
	protected BaseUnbrandedPrivateLabel()
	{
		AddMetaDataEntries();
	}
	/// <summary>
	/// These constants are reused across the Colors table, so editing one changes every entry that
	/// refers to it. For example, PrimaryAppColor feeds TertiaryAppColor, ActiveBackgroundColor,
	/// SliderMinTrackColor, DhThumbFillColor and more, while PrimaryTextColor takes the white
	/// SecondaryAppColor.
	/// </summary>
	private const string PrimaryAppColor = "#00376F";
	private const string SecondaryAppColor = "#FFFFFF";
	private const string PrimaryContentColor = "#000000";
	private const string PrimaryAppBackgroundColor = "#FFFFFF";
	private const string DarkGray = "#515151";

	#region Public Properties
/// <summary>
/// Most keys are ColorName enum names turned into strings with ToString, and the rest are plain
/// string keys. Both kinds share one key space, so a string key equal to an enum name would
/// collide.
/// </summary>
public override IDictionary<string, string> Colors
{
	get
	{
		// The initializer calls Add for each pair, so a repeated key makes every read throw
		// ArgumentException. Eight-digit values such as #33000000 carry an alpha component, and
		// the rest are six-digit RGB.
		return new Dictionary<string, string>
		{
			{ ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
			{ ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },
			{ ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
			{ ColorName.PrimaryTextColor.ToString(), SecondaryAppColor },
			{ ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
			{ ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
			{ ColorName.TertiaryAppColor.ToString(), PrimaryAppColor },
			{ ColorName.ControlEventsColor.ToString(), "#6F6F6E"},
			{ ColorName.PrimaryContentTextColor.ToString(),PrimaryContentColor},
			{ ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1"},
			{ ColorName.WelcomeScreenTextColor.ToString(), "#FFFFFF"},
			{ ColorName.WelcomeScreenButtonColor.ToString(), "#6BB1E1"},
			{ ColorName.WelcomeScreenButtonTextColor.ToString(), PrimaryContentColor},
			{ ColorName.WelcomeScreenCheckBoxColor.ToString(), "#FFFFFF"},
			{ ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor},
			{ ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF"},
			{ ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor},
			{ ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor},
			{ ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor},
			{ ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF"},
			{ ColorName.PrimaryAppBackgroundColor.ToString(), "#FFFFFF"},
			{ ColorName.NavigationBarColor.ToString(), "#F1F1F1"},
			{ ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor},
			{ ColorName.DhSliderTrackColor.ToString(), "#A9A9A9"},
			{ "RatingAlertBackgroundColor", "#5566ed"},
			{ ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5"},
			{ ColorName.StatusErrorBaseColor.ToString(), "#AF2D2D"},
			{ ColorName.TertiaryBorderColor.ToString(), "#D6D6D6"},
			{ ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA"},
			{ ColorName.StatusSuccessBaseColor.ToString(), "#00B30F"},
			{ ColorName.DhThumbFillColor.ToString(), PrimaryAppColor},
			{ ColorName.DhThumbBorderColor.ToString(), "#848484"},
			{ ColorName.DhThumbShadowColor.ToString(), "#33000000"},
			{ ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor},
			{ ColorName.ActiveBackgroundColorLight.ToString(), "#7AA1C8"},
			{ ColorName.ActiveTextColor.ToString(), "#FFFFFF"},
			{ ColorName.PrimaryContentBackground.ToString(), "#FFFFFF"},
			{ ColorName.SecondaryContentBackground.ToString(), "#FFFFFF"},
			{ ColorName.SliderTextColor.ToString(), "#FFFFFF"},
			{ ColorName.SliderMaxTrackColor.ToString(), DarkGray},
			{ ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor},
			{ ColorName.HighlightedColor.ToString(), PrimaryContentColor},
			{ ColorName.ProgramIconColor.ToString(), DarkGray},
			{ ColorName.PrimaryBorderColor.ToString(), "#FFFFFF"},
			{ ColorName.SecondaryBorderColor.ToString(), "#FFFFFF"},
			{ ColorName.StatusWarningColor.ToString(), "#FFD961"},
			{ ColorName.TertiaryContentBackground.ToString(), "#FFFFFF" },
			{ ColorName.RatingOptionsTextColor.ToString(), "#FFFFFF" },
			{ ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
			{ ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
			{ ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
			{ ColorName.ChatSendButtonColor.ToString(), "#FFFFFF" },
			{ ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor },
			{ ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
			{ ColorName.UserChatBubbleColor .ToString(), "#615E66" },
			{ ColorName.ListSeperator.ToString(), "#D6D6D6" },
			{ "ConnectionHeaderBackgroundColor" , "#C1C1C1" },
			{ ColorName.HomeScreenBackgroundColor .ToString(), "#FFFFFF" },
			{ ColorName.ListBackgroundColor.ToString(), "#FFFFFF" },
			{ ColorName.ActiveBorderColor.ToString(), "#202020" },
			{ ColorName.PrimaryShadow.ToString(), "#B29B88" },
			{ ColorName.SecondaryShadow.ToString(), "#848484" },
			{ ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" },
			{ ColorName.NeutralDarkColor.ToString(),  DarkGray },
			{ ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor },
			{ "ConsentButtonContainerColor",  "#FFFFFF"},
			{ "ConsentContentTextColor",  DarkGray},
			{ "IconColor",  PrimaryContentColor},
			{ "CountryPickerBorderColor",  "#AAAAAA"},
			{ "CountryPickerBackgroundColor",  "#FFFFFF"},
			{ "CountrySearchBackgroundColor", "#FFFFFF"},
			{ "CountrySearchBarBackgroundColor", "#efeff0"},
			{ "CountrySearchBarTextColor", "#a0a0a3"},
			{ "ConsentSwitchBackgrundColor", "#FFFFFF"},
			{ "ConsentSwitchToggleOffColor", "#D3D3D6"},
			{ "ConsentImageColor", PrimaryAppColor },
			{ "WhiteColor", "#FFFFFF" },
			{ "PrivacyManagementSettingsListColor", "#FFFFFF" },
			{ "ConsentButtonBackgroundColor",  "#FFFFFF"},
			{"LanguageSearchBarBackgroundColor","#e2e2e3"},
			{"DialogAndPopupColor","#FFFFFF"},
			{"CountryPickerTextColor", PrimaryContentColor},
			{"BrandWelcomeTextColor", SecondaryAppColor}
		};
	}
}

/// <summary>
/// Fixed on/off flags for the unbranded editions. For example, Telecare and ForegroundService are
/// on, DigitalAssistant and RunPairing are off, and UnBrandedPrivateLabel is true.
/// </summary>
public override IDictionary<string, bool> ToggleFeatures
{
	get
	{
		// Rebuilt on every read like Colors, and a duplicated key would throw on read.
		return new Dictionary<string, bool>
		{
			{ ToggleFeatureConstantKeys.Telecare, true},
			{ ToggleFeatureConstantKeys.QRCode, true},
			{ ToggleFeatureConstantKeys.DigitalAssistant, false},
			{ ToggleFeatureConstantKeys.BluetoothPairing, true},
			{ ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
			{ ToggleFeatureConstantKeys.ShowBrandSelectionPage, true},
			{ ToggleFeatureConstantKeys.RunPairing, false},
			{ ToggleFeatureConstantKeys.OfflineLessons, false},
			{ ToggleFeatureConstantKeys.CeMarking, true},
			{ ToggleFeatureConstantKeys.MaskMode, false},
			{ ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true},
			{ ToggleFeatureConstantKeys.SendLogs, false},
			{ ToggleFeatureConstantKeys.HandsFree, false},
			{ ToggleFeatureConstantKeys.ConnectDaToTelecare, false},
			{ ToggleFeatureConstantKeys.CallControl, true},
			{ ToggleFeatureConstantKeys.UserGuide, true},
			{ ToggleFeatureConstantKeys.UserRatingRequest, true},
			{ ToggleFeatureConstantKeys.ForegroundService, true},
			{ ToggleFeatureConstantKeys.UnBrandedPrivateLabel, true},
			{ ToggleFeatureConstantKeys.StreamingControlWaves, true},
			{ ToggleFeatureConstantKeys.TinnitusControlWaves, true},
			{ ToggleFeatureConstantKeys.SoundBalanceControlWaves, true},
		};
	}
}
	#endregion

	/// <summary>
	/// Public, but the constructor already runs it once per instance. It registers six entries
	/// whose values are a string, a bool, a set, a mail mapping and two ints.
	/// </summary>
	public void AddMetaDataEntries()
	{
		AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "id0000000000");
		// Sets the same default-brand flag that DefaultPrivateLabel registers.
		AddMetaData(MetaDataConstantKeys.IsDefaultBrand, true);
		AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
		// Support mail routing reuses the PrivateLabel mapping, the same one DefaultPrivateLabel
		// registers.
		AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
		// Both thresholds come from the fields above, 25 and 340, the same values
		// DefaultPrivateLabel registers.
		AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
		AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
	}

	/// <summary>
	/// Empty unless a subclass overrides it, and neither SolriNor nor Impact does.
	/// </summary>
	public virtual string Name => string.Empty;
}
