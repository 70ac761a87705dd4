/*
 * Defines the default private-label edition as its own brand built on BasePrivateLabel rather than
 * on the unbranded base, so it holds separate copies of the color table, toggles and metadata. The
 * constructor registers six metadata entries through AddMetaDataEntries. Colors, ToggleFeatures
 * and BrandInfo return new objects on every read. Most values match BaseUnbrandedPrivateLabel, so
 * a change meant for every private-label edition has to be made in both files. Its palette is the
 * same DefaultPrivateLabelPalette.ColorPalette that SolriNor and Impact return.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;

namespace Component.Branding.Brands.PrivateLabel
{
	/// <summary>
	/// Concrete, with a public parameterless constructor, so it can be created directly, unlike the
	/// abstract unbranded base.
	/// </summary>
	public class DefaultPrivateLabel : BasePrivateLabel
	{
		/// <summary>
		/// Same value, 25, as the unbranded base. In this class it reaches metadata through
		/// AddMetaDataEntries.
		/// </summary>
		private readonly int _appStartThreshold = 25;
		/// <summary>
		/// Holds only its own display id, unlike the unbranded base, which lists SolriNor and
		/// Impact.
		/// </summary>
		private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
			{ BrandDisplayId.DefaultPrivateLabel };

		/// <summary>
		/// Same value, 340, as the unbranded base's volume threshold.
		/// </summary>
		private readonly int _volumeStartCountThreshold = 340;
		/// <summary>
		/// These hold the same hex values as the unbranded base's constants. They are private to
		/// each class, so editing them in one file leaves the other edition unchanged.
		/// </summary>
		private const string PrimaryAppColor = "#00376F";
		private const string SecondaryAppColor = "#FFFFFF";
		private const string PrimaryContentColor = "#000000";
		private const string PrimaryAppBackgroundColor = "#FFFFFF";
		private const string DarkGray = "#515151";


		/// <summary>
		/// Field initializers run before this body, so the thresholds and the telecare set already
		/// hold their values when AddMetaDataEntries runs.
		/// </summary>
		public DefaultPrivateLabel()
		{
			AddMetaDataEntries();
		}

		#region Public Properties

		/// <summary>
		/// Differs from the unbranded base's table in three places. PrimaryContentTextColor is
		/// #606060 instead of PrimaryContentColor, PrimaryShadow is #A8A8A8 instead of #B29B88, and
		/// there is no ConsentButtonContainerColor entry.
		/// </summary>
		public override IDictionary<string, string> Colors
		{
			get
			{
				// Rebuilt on each read, and because the initializer calls Add, a repeated key
				// throws ArgumentException on every read.
				return new Dictionary<string, string>
				{
					{ ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
					{ ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },
					{ ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
					{ ColorName.PrimaryTextColor.ToString(), SecondaryAppColor },
					{ ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
					{ ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
					{ ColorName.TertiaryAppColor.ToString(), PrimaryAppColor },
					{ ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
					{ ColorName.PrimaryContentTextColor.ToString(), "#606060" },
					{ ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
					{ ColorName.WelcomeScreenTextColor.ToString(), "#FFFFFF" },
					{ ColorName.WelcomeScreenButtonColor.ToString(), "#6BB1E1" },
					{ ColorName.WelcomeScreenButtonTextColor.ToString(), PrimaryContentColor },
					{ ColorName.WelcomeScreenCheckBoxColor.ToString(), "#FFFFFF" },
					{ ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
					{ ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF" },
					{ ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor },
					{ ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
					{ ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor },
					{ ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" },
					{ ColorName.PrimaryAppBackgroundColor.ToString(), "#FFFFFF" },
					{ ColorName.NavigationBarColor.ToString(), "#F1F1F1" },
					{ ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },
					{ ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
					{ "RatingAlertBackgroundColor", "#5566ed" },
					{ ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5" },
					{ ColorName.StatusErrorBaseColor.ToString(), "#AF2D2D" },
					{ ColorName.TertiaryBorderColor.ToString(), "#D6D6D6" },
					{ ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },
					{ ColorName.StatusSuccessBaseColor.ToString(), "#00B30F" },
					{ ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
					{ ColorName.DhThumbBorderColor.ToString(), "#848484" },
					{ ColorName.DhThumbShadowColor.ToString(), "#33000000" },
					{ ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
					{ ColorName.ActiveBackgroundColorLight.ToString(), "#7AA1C8" },
					{ ColorName.ActiveTextColor.ToString(), "#FFFFFF" },
					{ ColorName.PrimaryContentBackground.ToString(), "#FFFFFF" },
					{ ColorName.SecondaryContentBackground.ToString(), "#FFFFFF" },
					{ ColorName.SliderTextColor.ToString(), "#FFFFFF" },
					{ ColorName.SliderMaxTrackColor.ToString(), DarkGray },
					{ ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
					{ ColorName.HighlightedColor.ToString(), PrimaryContentColor },
					{ ColorName.ProgramIconColor.ToString(), DarkGray },
					{ ColorName.PrimaryBorderColor.ToString(), "#FFFFFF" },
					{ ColorName.SecondaryBorderColor.ToString(), "#FFFFFF" },
					{ ColorName.StatusWarningColor.ToString(), "#FFD961" },
					{ ColorName.TertiaryContentBackground.ToString(), "#FFFFFF" },
					{ ColorName.RatingOptionsTextColor.ToString(), "#FFFFFF" },
					{ ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
					{ ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
					{ ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
					{ ColorName.ChatSendButtonColor.ToString(), "#FFFFFF" },
					{ ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor },
					{ ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
					{ ColorName.UserChatBubbleColor.ToString(), "#615E66" },
					{ ColorName.ListSeperator.ToString(), "#D6D6D6" },
					{ "ConnectionHeaderBackgroundColor", "#C1C1C1" },
					{ ColorName.HomeScreenBackgroundColor.ToString(), "#FFFFFF" },
					{ ColorName.ListBackgroundColor.ToString(), "#FFFFFF" },
					{ ColorName.PrimaryShadow.ToString(), "#A8A8A8" },
					{ ColorName.SecondaryShadow.ToString(), "#848484" },
					{ ColorName.ActiveBorderColor.ToString(), "#202020" },
					{ ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" },
					{ ColorName.NeutralDarkColor.ToString(), DarkGray },
					{ ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor },
					{ "ConsentContentTextColor", DarkGray },
					{ "IconColor", PrimaryContentColor },
					{ "CountryPickerBorderColor", "#AAAAAA" },
					{ "CountryPickerBackgroundColor", "#FFFFFF" },
					{ "CountrySearchBackgroundColor", "#FFFFFF" },
					{ "CountrySearchBarBackgroundColor", "#efeff0" },
					{ "CountrySearchBarTextColor", "#a0a0a3" },
					{ "ConsentSwitchBackgrundColor", "#FFFFFF" },
					{ "ConsentSwitchToggleOffColor", "#D3D3D6" },
					{ "ConsentImageColor", PrimaryAppColor },
					{ "WhiteColor", "#FFFFFF" },
					{ "PrivacyManagementSettingsListColor", "#FFFFFF" },
					{ "ConsentButtonBackgroundColor", "#FFFFFF" },
					{ "LanguageSearchBarBackgroundColor", "#e2e2e3" },
					{ "DialogAndPopupColor", "#FFFFFF" },
					{ "CountryPickerTextColor", PrimaryContentColor },
					{"BrandWelcomeTextColor", SecondaryAppColor }
				};
			}
		}

		/// <summary>
		/// Lists 12 flags against the unbranded base's 22. Telecare, DigitalAssistant,
		/// BluetoothPairing, RunPairing, OfflineLessons, MaskMode, ConnectDaToTelecare,
		/// ForegroundService, UnBrandedPrivateLabel and StreamingControlWaves are absent here
		/// rather than set to false. Every flag that is listed has the same value as in the base.
		/// </summary>
		public override IDictionary<string, bool> ToggleFeatures
		{
			get
			{
				// A new dictionary is built per read, so a caller's copy can be edited without
				// affecting later reads.
				return new Dictionary<string, bool>
				{
					{ ToggleFeatureConstantKeys.QRCode, true },
					{ ToggleFeatureConstantKeys.ShowBrandSelectionPage, true },
					{ ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
					{ ToggleFeatureConstantKeys.CeMarking, true },
					{ ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
					{ ToggleFeatureConstantKeys.SendLogs, false },
					{ ToggleFeatureConstantKeys.HandsFree, false },
					{ ToggleFeatureConstantKeys.CallControl, true },
					{ ToggleFeatureConstantKeys.UserGuide, true },
					{ ToggleFeatureConstantKeys.UserRatingRequest, true },
					{ ToggleFeatureConstantKeys.TinnitusControlWaves, true },
					{ ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
				};
			}
		}

		/// <summary>
		/// The same DefaultPrivateLabelPalette.ColorPalette that SolriNor and Impact return, so a
		/// palette change reaches all three editions.
		/// </summary>
		public override IColorPalette ColorPalette => DefaultPrivateLabelPalette.ColorPalette;

		/// <summary>
		/// Returns a new BrandInfo on every read. BrandIdentifier is shared with SolriNor and
		/// Impact, so only DisplayId tells these editions apart.
		/// </summary>
		public override BrandInfo BrandInfo => new BrandInfo
		{
			BrandIdentifier = (int)EnumBrand.WhiteLabel,
			DisplayId = (int)BrandDisplayId.DefaultPrivateLabel,
			AppRecord = 5,
			BrandDisplayName = "DefaultPrivateLabel"
		};

		/// <summary>
		/// Overrides with an empty literal, the same value the unbranded base returns by default.
		/// </summary>
		public override string Name => "";

		#endregion



		/// <summary>
		/// Matches the unbranded base's method entry for entry, except that the telecare id set
		/// holds DefaultPrivateLabel. The constructor already runs it once per instance.
		/// </summary>
		public  void AddMetaDataEntries()
		{
			AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "id0000000000");
			AddMetaData(MetaDataConstantKeys.IsDefaultBrand, true);
			AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
			// Support mail routing uses the same PrivateLabel mapping as the unbranded editions.
			AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
			AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
			AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
		}
	}
}
