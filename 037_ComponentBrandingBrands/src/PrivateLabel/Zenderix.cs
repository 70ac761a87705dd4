/*
 * Defines one private-label brand by overriding BasePrivateLabel's hooks. It supplies named colour
 * strings, feature switches, a shared palette and brand identifiers, and registers metadata
 * through AddMetaData. Colors, ToggleFeatures and BrandInfo build a new object on every read, so
 * changing one result does not affect later reads. ColorPalette and the mail table, by contrast,
 * are shared static objects. Metadata is added from the constructor body, after the instance field
 * initializers have run, so the threshold and display-id values it reads are already set.
 */
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;

namespace Component.Branding.Brands.PrivateLabel
{
    /// <summary>
    /// Brand settings for the Zenderix private-label edition: colours, palette, feature switches,
    /// brand identity and metadata. Metadata is registered once, in the constructor.
    /// </summary>
    public class Zenderix : BasePrivateLabel
    {
        /// <summary>
        /// Many Colors entries reuse these five constants, so editing one recolours every key that
        /// uses it. For example, PrimaryTextColor takes SecondaryAppColor.
        /// </summary>
        private const string PrimaryAppColor = "#0E1856";
        private const string SecondaryAppColor = "#FFFFFF";
        private const string PrimaryContentColor = "#000000";
        private const string PrimaryAppBackgroundColor = "#F1F1F1";
        private const string DarkGray = "#515151";
        /// <summary>
        /// Instance field initializers run before the constructor body, so AddMetaDataEntries sees
        /// 25 here and 340 below rather than 0.
        /// </summary>
        private readonly int _appStartThreshold = 25;
        /// <summary>
        /// Passed to AddMetaData as this HashSet itself. It holds a single display id, HKBB12.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
        {
            BrandDisplayId.HKBB12
        };
        private readonly int _volumeStartCountThreshold = 340;

        public Zenderix()
        {
            // Runs after every field initializer, so each value AddMetaDataEntries reads is
            // already set.
            AddMetaDataEntries();
        }

        /// <summary>
        /// Most keys come from ColorName via ToString, while a few are string literals with no
        /// matching enum member. Those literals must be spelled exactly as consumers look them up,
        /// including "ConsentSwitchBackgrundColor". The collection initializer calls Add, so a
        /// repeated key would throw ArgumentException on every read, not at construction.
        /// </summary>
        public override IDictionary<string, string> Colors => new Dictionary<string, string>
        {
            { ColorName.BlueToothSwitchOnColor.ToString(), "#6FADC9" },
            { ColorName.BlueToothSwitchOffColor.ToString(), "#CACACA" },
            { ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
            { ColorName.PrimaryTextColor.ToString(), SecondaryAppColor },
            { ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
            { ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
            { ColorName.TertiaryAppColor.ToString(), PrimaryAppColor },
            { ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
            { ColorName.PrimaryContentTextColor.ToString(), "#333333" },
            { ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
            { ColorName.WelcomeScreenTextColor.ToString(), SecondaryAppColor },
            { ColorName.WelcomeScreenButtonColor.ToString(), "#6BB1E1" },
            { ColorName.WelcomeScreenButtonTextColor.ToString(), PrimaryContentColor },
            { ColorName.WelcomeScreenCheckBoxColor.ToString(), PrimaryAppColor },
            { ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingBackgroundColor.ToString(), SecondaryAppColor },
            { ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor },
            { ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" },
            { ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },

            { "RatingAlertBackgroundColor", "#5566ed" },

            { ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5" },
            { ColorName.StatusErrorBaseColor.ToString(), "#AF2D2D" },
            { ColorName.TertiaryBorderColor.ToString(), "#D6D6D6" },
            { ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },

            { ColorName.StatusSuccessBaseColor.ToString(), "#00B30F" },

            { ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
            { ColorName.DhThumbBorderColor.ToString(), "#848484" },
            { ColorName.DhThumbShadowColor.ToString(), "#33000000" },
            { ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
            { ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.ActiveBackgroundColorLight.ToString(), "#828D9C" },
            { ColorName.ActiveTextColor.ToString(), SecondaryAppColor },

            { ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
            { ColorName.SecondaryContentBackground.ToString(), SecondaryAppColor },
            { ColorName.SliderTextColor.ToString(),  SecondaryAppColor},
            { ColorName.SliderMaxTrackColor.ToString(), DarkGray },
            { ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
            { ColorName.HighlightedColor.ToString(), PrimaryContentColor },
            { ColorName.ProgramIconColor.ToString(), DarkGray },
            { ColorName.PrimaryBorderColor.ToString(), SecondaryAppColor },
            { ColorName.SecondaryBorderColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.StatusWarningColor.ToString(), "#FFD961" },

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
            { ColorName.PrimaryShadow.ToString(), "#A8A8A8" },
            { ColorName.SecondaryShadow.ToString(), "#848484" },
            { ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" },
            { ColorName.NeutralDarkColor.ToString(), DarkGray },
            { ColorName.ActiveBorderColor.ToString(), "#202020" },
            { ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor },

            { "ConsentContentTextColor", DarkGray },
            { "IconColor", PrimaryContentColor },
            { "CountryPickerBorderColor", "#AAAAAA" },
            { "CountryPickerBackgroundColor", SecondaryAppColor },
            { "CountrySearchBackgroundColor", SecondaryAppColor },
            { "CountrySearchBarBackgroundColor", "#efeff0" },
            { "CountrySearchBarTextColor", "#a0a0a3" },
            { "ConsentSwitchBackgrundColor", SecondaryAppColor },
            { "ConsentSwitchToggleOffColor", "#D3D3D6" },
            { "ConsentImageColor", PrimaryAppColor },
            { "WhiteColor", SecondaryAppColor },
            { "PrivacyManagementSettingsListColor", SecondaryAppColor },
            { "ConsentButtonBackgroundColor", SecondaryAppColor },
            { "LanguageSearchBarBackgroundColor", "#e2e2e3" },
            { "DialogAndPopupColor", PrimaryAppBackgroundColor },
            { "CountryPickerTextColor", PrimaryContentColor },
            { "BrandWelcomeTextColor", SecondaryAppColor },
        };

        /// <summary>
        /// Built fresh on each read. SendLogs, HandsFree and ZoomAndRelax are listed explicitly as
        /// false, not left out, so the keys are present with a false value.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.Telecare, true },
            { ToggleFeatureConstantKeys.QRCode, true },
            { ToggleFeatureConstantKeys.BluetoothPairing, true },
            { ToggleFeatureConstantKeys.ShowBrandSelectionPage, true },
            { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
            { ToggleFeatureConstantKeys.CeMarking, true },
            { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
            { ToggleFeatureConstantKeys.SendLogs, false },
            { ToggleFeatureConstantKeys.HandsFree, false },
            { ToggleFeatureConstantKeys.CallControl, true },
            { ToggleFeatureConstantKeys.UserGuide, true },
            { ToggleFeatureConstantKeys.UserRatingRequest, true },
            { ToggleFeatureConstantKeys.ForegroundService, true },
            { ToggleFeatureConstantKeys.ZoomAndRelax, false },
            { ToggleFeatureConstantKeys.StreamingControlWaves, true },
            { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
            { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
        };

        /// <summary>
        /// Returns ZenderixPalette's static instance, so every Zenderix object shares it, along
        /// with any changes made to it.
        /// </summary>
        public override IColorPalette ColorPalette => ZenderixPalette.ColorPalette;

        /// <summary>
        /// A new BrandInfo is created on each read, with fixed values. Nothing here checks them
        /// against other brands.
        /// </summary>
        public override BrandInfo BrandInfo => new BrandInfo
        {
            BrandIdentifier = 3,
            DisplayId = 1003,
            AppRecord = 5,
            BrandDisplayName = "Zenderix",
        };

        /// <summary>
        /// Registers six metadata entries through the base class's AddMetaData, passing values of
        /// different types: string, bool, set, dictionary and int. The constructor already calls it
        /// once. Because the method is public, further calls are possible, and how they behave
        /// depends on AddMetaData.
        /// </summary>
        public void AddMetaDataEntries()
        {
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "APP_STORE_ID_PLACEHOLDER");
            AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // Passes the shared static PrivateLabel table itself. Any OverrideSupportMailMapping
            // call on that table changes what this metadata entry holds.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
