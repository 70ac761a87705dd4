/*
 * Describes a second brand profile through the same BaseBrand overrides as FenroRen: colour table,
 * feature switches, shared palette, identity numbers and metadata registered in the constructor.
 * Its colour table keeps a primary and a tertiary brand colour apart. The tertiary one goes to
 * welcome and onboarding screens, and the primary one goes to active states, sliders and chat. Its
 * telecare set is wide, so code that checks display ids against this brand's metadata finds many
 * ids, including FenroRen's. Colors, ToggleFeatures and BrandInfo return new objects on each read,
 * while the five metadata entries are registered once per instance.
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
    /// Profile whose telecare set covers many display ids, including its own Ralvitro_HK and the
    /// HIDHT010US id used by FenroRen.
    /// </summary>
    public class Integration : BaseBrand
    {
        /// <summary>
        /// Main brand colour, used for PrimaryAppColor, thumb fill, active background, slider
        /// minimum track, chat send background and ConsentImageColor. The welcome and onboarding
        /// accents take TertiaryAppColor instead, so changing this constant leaves those screens as
        /// they are.
        /// </summary>
        private const string PrimaryAppColor = "#ED0400";
        /// <summary>
        /// Used once, for TertiaryContentBackground. The SecondaryAppColor key itself is given the
        /// same white as a literal, so the two keys can differ if only one of them is edited.
        /// </summary>
        private const string SecondaryAppColor = "#FFFFFF";
        /// <summary>
        /// Used for content text, welcome screen text, onboarding and navigation text, icons and
        /// CountryPickerTextColor. Here PrimaryContentTextColor also follows this constant, whereas
        /// FenroRen gives it a separate grey.
        /// </summary>
        private const string PrimaryContentColor = "#000000";
        /// <summary>
        /// Light grey behind the app, navigation bar and primary content. It also serves as the
        /// secondary border and DialogAndPopupColor.
        /// </summary>
        private const string PrimaryAppBackgroundColor = "#F1F1F1";
        /// <summary>
        /// Used for the slider maximum track, program icon, all four rating option colours,
        /// NeutralDarkColor and ConsentContentTextColor.
        /// </summary>
        private const string DarkGray = "#515151";
        /// <summary>
        /// Second accent, kept separate from PrimaryAppColor. It drives TertiaryAppColor, the
        /// welcome screen button and check box, selection highlight, and the onboarding accent and
        /// icon background. With "#ED0400" here and "#FF0000" there, the welcome and onboarding
        /// screens use a different value from active states and sliders.
        /// </summary>
        private const string TertiaryAppColor = "#FF0000";
        /// <summary>
        /// White for ListBackgroundColor, ListItemColor and WhiteColor, which change together when
        /// this value changes.
        /// </summary>
        private const string ListItemColor = "#FFFFFF";

        /// <summary>
        /// App-start threshold for the rating prompt. It has the same value as FenroRen but is
        /// declared separately, so changing one brand does not change the other.
        /// </summary>
        private readonly int _appStartThreshold = 25;
        /// <summary>
        /// Twenty-six display ids reported under TelecareBrandDisplayIds. Because it is a HashSet,
        /// an id listed twice in this initialiser is ignored rather than throwing, as a duplicate
        /// Colors key would, and the order of ids has no effect on membership. HIDHT010US also
        /// forms FenroRen's one-entry set, so both brands report it as telecare.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>() { BrandDisplayId.Ralvitro_HK, BrandDisplayId.HCS_EE, BrandDisplayId.HIDHT010US, BrandDisplayId.HCS_DNK_CH1, BrandDisplayId.HCSFamily, BrandDisplayId.HoerHCS, BrandDisplayId.HoerHCSFamily, BrandDisplayId.HCS_FI, BrandDisplayId.HCS_FR, BrandDisplayId.HCS_FRL, BrandDisplayId.TelravioFrance, BrandDisplayId.EvmerenFrance, BrandDisplayId.HCS_GR, BrandDisplayId.NorrorixTelriria, BrandDisplayId.Telriria_IL, BrandDisplayId.HCS_ITA, BrandDisplayId.DigiEurope, BrandDisplayId.DigiEuropeTinnitus, BrandDisplayId.HCS_NLD, BrandDisplayId.HCS_NOR, BrandDisplayId.HCSPortugal, BrandDisplayId.HCS_ES, BrandDisplayId.DEMO_ES, BrandDisplayId.NoIndPlaceholder, BrandDisplayId.NoIndPlaceholderTinnitus, BrandDisplayId.BriviviaLeaningRelaxDH };

        /// <summary>
        /// Registered as VolumeStartCountThreshold. It equals FenroRen's value but, like the
        /// app-start threshold, is a separate field, so editing one brand leaves the other
        /// unchanged.
        /// </summary>
        private readonly int _volumeStartCountThreshold = 340;

        /// <summary>
        /// Runs the metadata registration as part of construction, so a constructed instance
        /// already holds the five entries.
        /// </summary>
        public Integration()
        {
            // Instance field initialisers, including the telecare set and both thresholds, run
            // before BaseBrand's constructor and before this body. This call therefore reads their
            // assigned values rather than defaults.
            AddMetaDataEntries();
        }

        /// <summary>
        /// Rebuilt on every read. Any key entered twice throws when the property is read. Unlike
        /// FenroRen, this list has no PrimaryAppColorLight or BannerErrorBackgroundColor entries.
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
            {ColorName.TertiaryAppColor.ToString(), TertiaryAppColor},
            {ColorName.ControlEventsColor.ToString(), "#6F6F6E"},

            {ColorName.PrimaryContentTextColor.ToString(), PrimaryContentColor},
            {ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1"},

            {ColorName.WelcomeScreenTextColor.ToString(), PrimaryContentColor},
            {ColorName.WelcomeScreenButtonColor.ToString(), TertiaryAppColor},
            {ColorName.WelcomeScreenButtonTextColor.ToString(), "#FFFFFF"},
            {ColorName.WelcomeScreenCheckBoxColor.ToString(), TertiaryAppColor},
            {ColorName.HiSelectionHighlightColor.ToString(), TertiaryAppColor},
            {ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF" },
            {ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor},
            {ColorName.OnBoardingAccentColor.ToString(), TertiaryAppColor},
            {ColorName.OnBoardingIconBackgroundColor.ToString(), TertiaryAppColor},
            {ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF"},

            {ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor},

            {ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor},
            {ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor},

            {ColorName.DhSliderTrackColor.ToString(), "#A9A9A9"},

            {"RatingAlertBackgroundColor", "#5566ed"},

            {ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5"},

            {ColorName.StatusErrorBaseColor.ToString(), "#E1243F"},

            {ColorName.TertiaryBorderColor.ToString(), "#D6D6D6"},

            {ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA"},

            {ColorName.StatusSuccessBaseColor.ToString(), "#008858"},

            {ColorName.DhThumbFillColor.ToString(), PrimaryAppColor},

            {ColorName.DhThumbBorderColor.ToString(), "#848484"},
            {ColorName.DhThumbShadowColor.ToString(), "#33000000" },

            {ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor},
            {ColorName.ActiveBackgroundColorLight.ToString(), "#F68A88"},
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
            {ColorName.TertiaryContentBackground.ToString(), SecondaryAppColor},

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

            {ColorName.ListBackgroundColor.ToString(), ListItemColor},
            {ColorName.PrimaryShadow.ToString(), "#BFA1A1"},
            {ColorName.SecondaryShadow.ToString(), "#848484"},
            {ColorName.ItemSeparatorColor.ToString(), "#D5D5D5"},

            {ColorName.NeutralDarkColor.ToString(), DarkGray},
            {ColorName.ListItemColor.ToString(), ListItemColor},
            {ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor},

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
        /// Enables the digital assistant and mask-mode features, which FenroRen does not list.
        /// ShareWearingTime and MyMode are absent here, so they fall back to whatever default the
        /// reader applies.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.Telecare, true},
            { ToggleFeatureConstantKeys.QRCode, true},
            { ToggleFeatureConstantKeys.DigitalAssistant, true},
            { ToggleFeatureConstantKeys.MaskMode, true},
            { ToggleFeatureConstantKeys.D11MaskModeSupported, true},
            { ToggleFeatureConstantKeys.RunPairing, true},
            { ToggleFeatureConstantKeys.BluetoothPairing, true},
            { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
            { ToggleFeatureConstantKeys.CeMarking, true},
            { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true},
            { ToggleFeatureConstantKeys.SendLogs, false},
            { ToggleFeatureConstantKeys.HandsFree, false},
            { ToggleFeatureConstantKeys.ConnectDaToTelecare, true },
            { ToggleFeatureConstantKeys.UseDigitalAssistantNoSolutionHandler, true },
            { ToggleFeatureConstantKeys.CallControl, true },
            { ToggleFeatureConstantKeys.Wellbeing, true },
            { ToggleFeatureConstantKeys.UserGuide, true },
            { ToggleFeatureConstantKeys.UserRatingRequest, true },
            { ToggleFeatureConstantKeys.ForegroundService, true },
            { ToggleFeatureConstantKeys.StreamingControlWaves, true },
            { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
            { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true },
        };
        /// <summary>
        /// Uses a different shared palette from FenroRen, even though many named colours are the
        /// same.
        /// </summary>
        public override IColorPalette ColorPalette => BriviviaPalette.ColorPalette;

        /// <summary>
        /// Sets MfBrandIdentifier, which FenroRen leaves unset. DisplayId points to Ralvitro_HK,
        /// which is also a member of this brand's telecare set.
        /// </summary>
        public override BrandInfo BrandInfo => new BrandInfo
        {
            BrandIdentifier = 0,
            MfBrandIdentifier = 4,
            DisplayId = (int)BrandDisplayId.Ralvitro_HK,
            AppRecord = 0,
        };

        /// <summary>
        /// Registers the same five keys as FenroRen. Only the mail mapping and the telecare set
        /// differ.
        /// </summary>
        public void AddMetaDataEntries()
        {
            // Stored under RateTheAppiOSId as the same string that FenroRen registers.
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<IOS_APP_STORE_ID>");
            // Hands over the twenty-six-id set. A reader testing a display id against this entry
            // finds Ralvitro_HK, this brand's own DisplayId, among them.
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // Uses the Default country-to-mail mapping rather than a brand-specific one such as
            // FenroRen's TelravioFenroRen.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.Default);
            // Value 25, from the field documented above.
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            // Value 340 under VolumeStartCountThreshold. The two thresholds sit under distinct
            // keys, so swapping these arguments would swap their meanings without any error.
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
