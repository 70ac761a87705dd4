/*
 * Defines one brand profile by overriding the BaseBrand members that a reader queries: a colour
 * table keyed by name, a table of feature switches, a shared colour palette, and identity numbers
 * in BrandInfo. Colors, ToggleFeatures and BrandInfo build a new object on each read, so nothing a
 * caller does to a returned instance reaches later reads. Construction runs AddMetaDataEntries
 * once, which hands five values to BaseBrand.AddMetaData under MetaDataConstantKeys. The telecare
 * set and both thresholds are instance fields set by their initialisers before the constructor
 * body runs, so they are ready when registered.
 */
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;
using System.Collections.Generic;

namespace Component.Branding.Brands
{
    /// <summary>
    /// Brand profile for the HIDHT010US display id. Colours shared by several keys are held in the
    /// constants below, so such a colour changes in one place. Colours written as literals inside
    /// Colors have to be edited where they appear.
    /// </summary>
    public class FenroRen : BaseBrand
    {
        /// <summary>
        /// Main brand colour. Colors reuses it for PrimaryAppColor, TertiaryAppColor, selection
        /// highlight, onboarding accent and icon background, thumb fill, active background, slider
        /// minimum track, chat send background and ConsentImageColor, so changing it moves all of
        /// these together.
        /// </summary>
        private const string PrimaryAppColor = "#025C9D";
        private const string SecondaryAppColor = "#FFFFFF";
        /// <summary>
        /// Used for content, onboarding and navigation text, the welcome button text,
        /// HighlightedColor, IconColor, the dialog icon and country picker text, so all of these
        /// follow one value.
        /// </summary>
        private const string PrimaryContentColor = "#000000";
        /// <summary>
        /// Shared by the app background, navigation bar, primary content background, secondary
        /// border and DialogAndPopupColor.
        /// </summary>
        private const string PrimaryAppBackgroundColor = "#F1F1F1";
        /// <summary>
        /// Used for the slider maximum track, program icons, all four rating option colours,
        /// NeutralDarkColor and consent body text.
        /// </summary>
        private const string DarkGray = "#515151";
        /// <summary>
        /// Backs ListBackgroundColor, ListItemColor and WhiteColor, so these three follow one value
        /// even though other white entries in Colors are literals.
        /// </summary>
        private const string ListItemColor = "#FFFFFF";

        /// <summary>
        /// Display ids reported under TelecareBrandDisplayIds. It holds only HIDHT010US, the same
        /// id that BrandInfo.DisplayId uses, while the Integration profile's set lists many ids
        /// including this one.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>() { BrandDisplayId.HIDHT010US};
        /// <summary>
        /// Registered as AppStartCountThreshold. The int is handed to metadata as it is, and its
        /// meaning is settled by whatever reads that key.
        /// </summary>
        private readonly int _appStartThreshold = 25;
        /// <summary>
        /// Registered as VolumeStartCountThreshold alongside the app-start threshold. Because it is
        /// set by an initialiser, AddMetaDataEntries sees 340 and not zero.
        /// </summary>
        private readonly int _volumeStartCountThreshold = 340;

        /// <summary>
        /// Registers the metadata during construction, so a constructed instance already carries
        /// its five entries.
        /// </summary>
        public FenroRen()
        {
            // Instance field initialisers run before BaseBrand's constructor and before this body.
            // As a result, this call passes the populated set and thresholds and not their default
            // values.
            AddMetaDataEntries();
        }

        /// <summary>
        /// A fresh dictionary is built on every read, so callers may change the result freely, but
        /// each read allocates again. The collection initialiser calls Add for each pair, so a key
        /// listed twice throws ArgumentException when the property is read, not when the class
        /// loads. Keys written as string literals must match the reader's key character for
        /// character; a different spelling simply adds another key.
        /// </summary>
        public override IDictionary<string, string> Colors => new Dictionary<string, string>
        {
            // Brand Palette
            {ColorName.BlueToothSwitchOnColor.ToString(), "#34C759"},
            {ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF"},

            {ColorName.PrimaryContentColor.ToString(), PrimaryContentColor},

            {ColorName.PrimaryTextColor.ToString(), "#FFFFFF"},

            {ColorName.PrimaryAppColor.ToString(), PrimaryAppColor},
            {ColorName.SecondaryAppColor.ToString(), "#FFFFFF"},

            {ColorName.TertiaryAppColor.ToString(), PrimaryAppColor},

            {ColorName.ControlEventsColor.ToString(), "#6F6F6E"},

            {ColorName.PrimaryContentTextColor.ToString(), "#333333"},

            {ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1"},

            {ColorName.WelcomeScreenTextColor.ToString(), "#FFFFFF"},
            {ColorName.WelcomeScreenButtonColor.ToString(), "#6BB1E1"},
            {ColorName.WelcomeScreenButtonTextColor.ToString(), PrimaryContentColor},
            {ColorName.WelcomeScreenCheckBoxColor.ToString(), "#FFFFFF"},

            {ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor},
            {ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF" },
            {ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor},
            {ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor},
            {ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor},
            {ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF"},

            {ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor},

            {ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor},
            {ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor},

            {ColorName.DhSliderTrackColor.ToString(), "#A9A9A9"},

            {"RatingAlertBackgroundColor", "#5566ed"},

            {ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5"},

            {ColorName.StatusErrorBaseColor.ToString(), "#E1243F"},

            {ColorName.TertiaryBorderColor.ToString(), "#D5D5D5"},

            {ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA"},

            {ColorName.StatusSuccessBaseColor.ToString(), "#008858"},

            {ColorName.DhThumbFillColor.ToString(), PrimaryAppColor},

            {ColorName.DhThumbBorderColor.ToString(), "#848484"},
            {ColorName.DhThumbShadowColor.ToString(), "#33000000" },

            {ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor},
            {ColorName.ActiveBackgroundColorLight.ToString(), "#639AC3"},
            {ColorName.ActiveTextColor.ToString(), "#FFFFFF"},
            {ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor},
            {ColorName.SecondaryContentBackground.ToString(), "#FFFFFF"},

            {ColorName.SliderTextColor.ToString(), "#FFFFFF"},
            {ColorName.SliderMaxTrackColor.ToString(), DarkGray},
            {ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor},

            {ColorName.HighlightedColor.ToString(), PrimaryContentColor},
            {ColorName.ProgramIconColor.ToString(), DarkGray},

            {ColorName.PrimaryBorderColor.ToString(), "#FFFFFF"},
            {ColorName.SecondaryBorderColor.ToString(), PrimaryAppBackgroundColor},
            {ColorName.StatusWarningColor.ToString(), "#FFBE42"},
            {ColorName.TertiaryContentBackground.ToString(), "#FFFFFF"},

            {ColorName.RatingOptionsTextColor.ToString(), "#FFFFFF"},
            {ColorName.RatingOptionsBorderColor.ToString(), DarkGray},
            {ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray},
            {ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray},

            {ColorName.ChatSendButtonColor.ToString(), "#FFFFFF"},
            {ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor},

            {ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6"},

            {ColorName.UserChatBubbleColor.ToString(), "#615E66"},
            {ColorName.ListSeperator.ToString(), "#D6D6D6"},

            {"ConnectionHeaderBackgroundColor", "#C1C1C1"},

            {ColorName.HomeScreenBackgroundColor.ToString(), "#FFFFFF"},

            {ColorName.PrimaryAppColorLight.ToString(), "#336BB1E1"},
            {ColorName.ListBackgroundColor.ToString(), ListItemColor},
            {ColorName.PrimaryShadow.ToString(), "#ADBBC5"},
            {ColorName.SecondaryShadow.ToString(), "#848484"},
            {ColorName.ItemSeparatorColor.ToString(), "#D5D5D5"},

            {ColorName.NeutralDarkColor.ToString(), DarkGray},
            {ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor},

            {ColorName.BannerErrorBackgroundColor.ToString(), "#E1243F"},
            {ColorName.ListItemColor.ToString(), ListItemColor},

            {"ConsentContentTextColor", DarkGray },
            {"IconColor", PrimaryContentColor },
            {"CountryPickerBorderColor", "#AAAAAA" },
            {"CountrySearchBackgroundColor", "#FFFFFF"},
            {"CountrySearchBarBackgroundColor", "#efeff0" },
            {"CountrySearchBarTextColor", "#a0a0a3" },
            {"ConsentSwitchBackgrundColor", "#FFFFFF" },
            {"ConsentSwitchToggleOffColor", "#D3D3D6" },
            {"ConsentImageColor", PrimaryAppColor },
            {"WhiteColor", ListItemColor },
            {"PrivacyManagementSettingsListColor", "#FFFFFF" },
            {"ConsentButtonBackgroundColor", "#FFFFFF" },
            {"LanguageSearchBarBackgroundColor", "#e2e2e3" },
            {"DialogAndPopupColor", PrimaryAppBackgroundColor },
            {"CountryPickerTextColor", PrimaryContentColor }
        };
        /// <summary>
        /// Rebuilt on every read like Colors. Only the keys present here are set by this brand;
        /// features it leaves out, such as DigitalAssistant and MaskMode that Integration lists,
        /// are decided by the code reading the table. SendLogs and HandsFree are set to false
        /// explicitly rather than being left out.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.Telecare, true},
            { ToggleFeatureConstantKeys.QRCode, true},
            { ToggleFeatureConstantKeys.ZoomAndRelax, true},
            { ToggleFeatureConstantKeys.BluetoothPairing, true},
            { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
            { ToggleFeatureConstantKeys.CeMarking, true},
            { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true},
            { ToggleFeatureConstantKeys.SendLogs, false},
            { ToggleFeatureConstantKeys.HandsFree, false},
            { ToggleFeatureConstantKeys.ShareWearingTime, true },
            { ToggleFeatureConstantKeys.CallControl, true },
            { ToggleFeatureConstantKeys.MyMode, true },
            { ToggleFeatureConstantKeys.UserGuide, true },
            { ToggleFeatureConstantKeys.UserRatingRequest, true },
            { ToggleFeatureConstantKeys.ForegroundService, true },
            { ToggleFeatureConstantKeys.StreamingControlWaves, true },
            { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
            { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true },
        };

        /// <summary>
        /// Returns a member reached through the TelravioFenroRenPalette type, rather than building
        /// a new object as Colors does. Integration points at BriviviaPalette instead.
        /// </summary>
        public override IColorPalette ColorPalette => TelravioFenroRenPalette.ColorPalette;

        /// <summary>
        /// A new BrandInfo is created on each read. DisplayId is the integer value of HIDHT010US,
        /// the same id held in the telecare set, so this brand's own display id counts as telecare.
        /// MfBrandIdentifier is not assigned, so it keeps its type default.
        /// </summary>
        public override BrandInfo BrandInfo => new BrandInfo
        {
            BrandIdentifier = 0,
            DisplayId = (int)BrandDisplayId.HIDHT010US,
            AppRecord = 4,
        };

        /// <summary>
        /// Called once by the constructor. Because it is public, a further call repeats all five
        /// registrations, and what happens to a key registered twice depends on
        /// BaseBrand.AddMetaData. Each call uses its own key, so their order among themselves does
        /// not change the result.
        /// </summary>
        public void AddMetaDataEntries()
        {
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<IOS_APP_STORE_ID>");
            // Passes the one-entry set field, so a reader of this key can test a display id for
            // membership.
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // Country-to-mail mapping specific to this brand; Integration registers the Default
            // mapping under the same key.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.TelravioFenroRen);
            // Value 25, from the field above.
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            // Value 340 under its own key. Swapping this argument with the one above would swap
            // the two thresholds' meanings without any error.
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
