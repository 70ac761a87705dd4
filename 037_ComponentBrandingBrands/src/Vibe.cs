/*
 * Supplies a second brand's settings in the same shape as NorriVio: colours, feature switches,
 * palette, identity numbers and metadata. Colours, switches and BrandInfo are produced fresh on
 * each read, while metadata is registered once from the constructor. The metadata differs in two
 * ways: the support-mail mapping is the default with two country overrides applied, and no
 * wellbeing requirements entry is added. The display id in BrandInfo again matches the only id in
 * the telecare display-id set.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;

namespace Component.Branding.Brands
{
    /// <summary>
    /// Keeps no mutable state. Every value comes from the constants, readonly fields and literals
    /// in this class.
    /// </summary>
    public class Vibe : BaseBrand
    {
        /// <summary>
        /// These colour constants are reused across Colors. PrimaryAppColor also fills
        /// TertiaryAppColor, the navigation bar, the welcome screen button and check box, and the
        /// chat send button background.
        /// </summary>
        private const string DarkGray = "#515151";
        private const string SecondaryAppColor = "#FFFFFF";
        private const string PrimaryAppColor = "#00B4BC";
        private const string Black = "#000000";
        private const string ListItemColor = "#FFFFFF";

        /// <summary>
        /// A single-element set that matches DisplayId in BrandInfo and is registered under the
        /// telecare display-id key.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new() { BrandDisplayId.Vibe };

        /// <summary>
        /// Set inline, so AddMetaDataEntries already sees 25 here when the constructor runs it.
        /// </summary>
        private readonly int _appStartThreshold = 25;
        private readonly int _volumeStartCountThreshold = 340;

        public Vibe()
        {
            // Runs after the field initializers, which the metadata calls below depend on.
            AddMetaDataEntries();
        }

        /// <summary>
        /// Rebuilt on every read. Unlike NorriVio, the navigation bar uses the primary colour with
        /// white text, and CountryPickerTextColor is not set here.
        /// </summary>
        public override IDictionary<string, string> Colors => new Dictionary<string, string>
        {
            { ColorName.BlueToothSwitchOnColor.ToString(), "#6FADC9" },
            { ColorName.BlueToothSwitchOffColor.ToString(), "#CACACA" },
            { ColorName.PrimaryContentColor.ToString(), Black },
            { ColorName.PrimaryTextColor.ToString(), "#FFFFFF" },
            { ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
            { ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
            { ColorName.TertiaryAppColor.ToString(), PrimaryAppColor },
            { ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
            { ColorName.PrimaryContentTextColor.ToString(), "#333333" },
            { ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
            { ColorName.WelcomeScreenTextColor.ToString(), Black },
            { ColorName.WelcomeScreenButtonColor.ToString(), PrimaryAppColor },
            { ColorName.WelcomeScreenButtonTextColor.ToString(), SecondaryAppColor },
            { ColorName.WelcomeScreenCheckBoxColor.ToString(), PrimaryAppColor },
            { ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF" },
            { ColorName.OnBoardingTextColor.ToString(), Black},
            { ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" },
            { ColorName.PrimaryAppBackgroundColor.ToString(), "#FFFFFF" },
            { ColorName.NavigationBarColor.ToString(), PrimaryAppColor },
            { ColorName.NavigationBarTextColor.ToString(), SecondaryAppColor },
            { ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
            { "RatingAlertBackgroundColor", "#5566ed" },
            { ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5" },
            { ColorName.StatusErrorBaseColor.ToString(), "#E1243F" },
            { ColorName.TertiaryBorderColor.ToString(), "#D6D6D6" },
            { ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },
            { ColorName.StatusSuccessBaseColor.ToString(), "#00B30F" },
            { ColorName.StatusWarningColor.ToString(), "#FFBE42" },
            { ColorName.TertiaryContentBackground.ToString(), SecondaryAppColor },
            { ColorName.RatingOptionsTextColor.ToString(), SecondaryAppColor },
            { ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
            { ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
            { ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
            { ColorName.ChatSendButtonColor.ToString(), SecondaryAppColor },
            { ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
            { ColorName.UserChatBubbleColor.ToString(), "#615E66" },
            { ColorName.ListSeperator.ToString(), "#D6D6D6" },
            { "ConnectionHeaderBackgroundColor", "#C1C1C1" },
            { ColorName.HomeScreenBackgroundColor.ToString(), SecondaryAppColor },
            { ColorName.ListBackgroundColor.ToString(), SecondaryAppColor },
            { ColorName.ItemSeparatorColor.ToString(),"#D5D5D5" },
            { ColorName.NeutralDarkColor.ToString(),DarkGray },
            { ColorName.DialogAndPopUpPageIconColor.ToString(),Black},
            { ColorName.ListItemColor.ToString(), ListItemColor },
            { "ConsentContentTextColor", DarkGray },
            { "IconColor", Black },
            { "CountryPickerBorderColor", "#AAAAAA" },
            { "CountryPickerBackgroundColor", SecondaryAppColor },
            { "CountrySearchBackgroundColor", ListItemColor },
            { "CountrySearchBarBackgroundColor", "#efeff0" },
            { "CountrySearchBarTextColor", "#a0a0a3"},
            { "ConsentSwitchBackgrundColor", "#FFFFFF" },
            { "ConsentSwitchToggleOffColor", "#D3D3D6" },
            { "ConsentImageColor", PrimaryAppColor },
            { "WhiteColor", "#FFFFFF" },
            { "PrivacyManagementSettingsListColor", "#FFFFFF" },
            { "ConsentButtonBackgroundColor", "#FFFFFF"},
            { "LanguageSearchBarBackgroundColor",  "#e2e2e3" },
            { "DialogAndPopupColor", SecondaryAppColor }
        };

        /// <summary>
        /// Built anew on each read, and a duplicate key would throw ArgumentException on every
        /// read. Compared with NorriVio's list, it has no Telecare, Wellbeing, QRCode, MaskMode or
        /// SendLogs key, and it turns off Logout and volume-slider decoupling.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.IsRunDevice, true },
            { ToggleFeatureConstantKeys.IsSoundBalanceEnabled, true },
            { ToggleFeatureConstantKeys.CeMarking, true },
            { "VibeLogin", true },
            { ToggleFeatureConstantKeys.BluetoothPairing, true },
            { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
            { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, false },
            { "DeleteUserAccount", true },
            { ToggleFeatureConstantKeys.HandsFree, false },
            { "Logout", false },
            { "LoginWithEmbeddedWebView", true },
            { ToggleFeatureConstantKeys.CallControl, true },
            { ToggleFeatureConstantKeys.UserGuide, true },
            { ToggleFeatureConstantKeys.UserRatingRequest, true },
            { ToggleFeatureConstantKeys.ForegroundService, true }
        };

        /// <summary>
        /// Returns the static palette member of VibePalette rather than building one.
        /// </summary>
        public override IColorPalette ColorPalette => VibePalette.ColorPalette;

        /// <summary>
        /// Returns a fresh object on each read, holding enum values cast to int. AppRecord is a
        /// plain integer literal with no enum behind it.
        /// </summary>
        public override BrandInfo BrandInfo => new()
        {
            BrandIdentifier = (int)EnumBrand.SiemensVibe,
            DisplayId = (int)BrandDisplayId.Vibe,
            AppRecord = 2
        };

        /// <summary>
        /// Registers five entries, one fewer than NorriVio, because no wellbeing requirements are
        /// added.
        /// </summary>
        public void AddMetaDataEntries()
        {
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<APP_STORE_ID>");
            // Passes the set that holds this brand's own display id, the same id reported by
            // BrandInfo.
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // The overrides are nested. The inner call applies the "JP" entry to the default
            // mapping, and the outer call applies the "US" entry to that result, so the final
            // mapping contains both replacements.
            var supportMails = CountryToSupportMailMappings.OverrideSupportMailMapping(
                CountryToSupportMailMappings.OverrideSupportMailMapping(CountryToSupportMailMappings.Default, "JP", "support-jp@brand-help.example"),
                "US",
                "support@brand-help.example");
            // Registered only after both overrides have been applied, so this brand's entry holds
            // the combined mapping rather than the default.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, supportMails);
            // Same thresholds as NorriVio: 25 app starts and 340 volume starts.
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
