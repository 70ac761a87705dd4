/*
 * Supplies one brand's fixed configuration to the base brand class: a colour map keyed by name, a
 * map of feature switches, a palette, identity numbers and a set of metadata entries. The maps and
 * the identity object are built anew on each read, so a caller that edits what it receives changes
 * nothing here. The metadata is instead pushed into the base class once, from the constructor,
 * through AddMetaData. The display id in BrandInfo is the same one placed in the telecare
 * display-id set.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.ColorPalettes;
using Component.Branding.Brands.Enums;
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.Abstractions.Models.Theming;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.Branding.Brands
{
    /// <summary>
    /// Every override returns literal values. The class holds no state beyond the constants and
    /// readonly fields below, so every instance reports the same configuration.
    /// </summary>
    public class NorriVio : BaseBrand
    {
        /// <summary>
        /// These colour constants are shared by several keys in Colors, so changing one here
        /// recolours every key that references it. PrimaryAppColor, for example, feeds the thumb
        /// fill, the minimum slider track, the onboarding accent, the chat send button and the
        /// active background entries.
        /// </summary>
        private const string PrimaryAppColor = "#008931";
        private const string SecondaryAppColor = "#FFFFFF";
        private const string PrimaryContentColor = "#000000";
        /// <summary>
        /// Also backs the navigation bar, the primary content background, the secondary border and
        /// the dialog colour entries.
        /// </summary>
        private const string PrimaryAppBackgroundColor = "#F1F1F1";
        /// <summary>
        /// Backs the rating options, program icon, maximum slider track, neutral dark and consent
        /// text entries.
        /// </summary>
        private const string DarkGray = "#515151";
        private const string ListItemColor = "#FFFFFF";
        /// <summary>
        /// Holds the single display id that also appears as DisplayId in BrandInfo. It is handed to
        /// AddMetaData under the telecare display-id key.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new() { BrandDisplayId.OpnT };

        /// <summary>
        /// Both thresholds are readonly and set inline, so they already hold 25 and 340 when the
        /// constructor body calls AddMetaDataEntries. They are used only as metadata values.
        /// </summary>
        private readonly int _appStartThreshold = 25;
        private readonly int _volumeStartCountThreshold = 340;

        public NorriVio()
        {
            // Field initializers run before this body, so the set and the thresholds that
            // AddMetaDataEntries reads are already filled in when it executes.
            AddMetaDataEntries();
        }

        /// <summary>
        /// Each read creates a new dictionary from this initializer, which calls Add once per
        /// entry. A repeated key would throw ArgumentException on every read, and that includes a
        /// literal string equal to the name of some ColorName member. Keys use the default
        /// case-sensitive ordinal string comparison, so each literal key must match what readers
        /// look up character for character.
        /// </summary>
        public override IDictionary<string, string> Colors => new Dictionary<string, string>
        {
            { ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
            { ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },
            { ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
            { ColorName.PrimaryTextColor.ToString(), "#FFFFFF" },
            { ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
            { ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
            { ColorName.TertiaryAppColor.ToString(), "#00BAB0" },
            { ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
            { ColorName.PrimaryContentTextColor.ToString(), "#333333" },
            { ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
            { ColorName.WelcomeScreenTextColor.ToString(), PrimaryContentColor },
            { ColorName.WelcomeScreenButtonColor.ToString(), "#00A73C" },
            { ColorName.WelcomeScreenButtonTextColor.ToString(),"#FFFFFF" },
            { ColorName.WelcomeScreenCheckBoxColor.ToString(),  SecondaryAppColor },
            { ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingBackgroundColor.ToString(), "#FFFFFF" },
            { ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor },
            { ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" },
            { ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },
            { ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
            { "RatingAlertBackgroundColor", "#5566ed" },
            { ColorName.ProgressBarUnfinishedColor.ToString(), "#C9CEC9" },
            { ColorName.StatusErrorBaseColor.ToString(), "#C0334F" },
            { ColorName.TertiaryBorderColor.ToString(), "#D5D5D5" },
            { ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },
            { ColorName.StatusSuccessBaseColor.ToString(), "#009C55" },
            { ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
            { ColorName.DhThumbBorderColor.ToString(), "#848484" },
            { ColorName.DhThumbShadowColor.ToString(), "#33000000" },
            { ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.ActiveBackgroundColorLight.ToString(), "#6CBB88" },
            { ColorName.ActiveTextColor.ToString(), SecondaryAppColor },
            { ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
            { ColorName.SecondaryContentBackground.ToString(), SecondaryAppColor },
            { ColorName.SliderTextColor.ToString(), SecondaryAppColor },
            { ColorName.SliderMaxTrackColor.ToString(), DarkGray },
            { ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
            { ColorName.HighlightedColor.ToString(), PrimaryContentColor },
            { ColorName.ProgramIconColor.ToString(), DarkGray },
            { ColorName.PrimaryBorderColor.ToString(), SecondaryAppColor },
            { ColorName.SecondaryBorderColor.ToString(), PrimaryAppBackgroundColor },
            { ColorName.StatusWarningColor.ToString(), "#BD8C21" },
            { ColorName.TertiaryContentBackground.ToString(), SecondaryAppColor },
            { ColorName.RatingOptionsTextColor.ToString(), SecondaryAppColor },
            { ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
            { ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
            { ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
            { ColorName.ChatSendButtonColor.ToString(), SecondaryAppColor },
            { ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor },
            { ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
            { ColorName.UserChatBubbleColor.ToString(), "#4E554D" },
            { ColorName.ListSeperator.ToString(), "#D6D6D6" },
            { "ConnectionHeaderBackgroundColor", "#C1C1C1" },
            { ColorName.HomeScreenBackgroundColor.ToString(), SecondaryAppColor },
            { ColorName.ListBackgroundColor.ToString(), SecondaryAppColor },
            { ColorName.PrimaryShadow.ToString(), "#9FC1AB" },
            { ColorName.SecondaryShadow.ToString(), "#848484" },
            { ColorName.ItemSeparatorColor.ToString(),"#D5D5D5" },
            { ColorName.NeutralDarkColor.ToString(),DarkGray },
            { ColorName.DialogAndPopUpPageIconColor.ToString(),PrimaryContentColor },
            { ColorName.ListItemColor.ToString(), ListItemColor },
            { "ConsentContentTextColor", DarkGray },
            { "IconColor", PrimaryContentColor },
            { "CountryPickerBorderColor", "#AAAAAA" },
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
            { "DialogAndPopupColor", PrimaryAppBackgroundColor },
            { "CountryPickerTextColor", PrimaryContentColor }
        
        };

        /// <summary>
        /// This map is also rebuilt on each read. SendLogs and HandsFree are listed explicitly with
        /// false rather than left out. "DeleteUserAccount" and "Logout" are literal keys placed
        /// next to the constant ones, so the same duplicate-key rule as in Colors applies.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.Telecare, true },
            { ToggleFeatureConstantKeys.QRCode, true },
            { ToggleFeatureConstantKeys.BluetoothPairing, true },
            { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
            { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
            { ToggleFeatureConstantKeys.MaskMode, true },
            { ToggleFeatureConstantKeys.SendLogs, false },
            { "DeleteUserAccount", true },
            { ToggleFeatureConstantKeys.HandsFree, false },
            { "Logout", true },
            { ToggleFeatureConstantKeys.CallControl, true },
            { ToggleFeatureConstantKeys.Wellbeing, true },
            { ToggleFeatureConstantKeys.UserGuide, true },
            { ToggleFeatureConstantKeys.UserRatingRequest, true },
            { ToggleFeatureConstantKeys.ForegroundService, true },
            { ToggleFeatureConstantKeys.StreamingControlWaves, true },
            { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
            { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
        };

        /// <summary>
        /// Delegates to the static member of the palette class instead of building anything here.
        /// </summary>
        public override IColorPalette ColorPalette => NorriVioPalette.ColorPalette;
        /// <summary>
        /// Returns a new BrandInfo on each read. The brand identifier and the display id are stored
        /// as the integer values of their enums, so renumbering those enums changes what is
        /// reported. DisplayId matches the only entry in _telecareBrandDisplayIds.
        /// </summary>
        public override BrandInfo BrandInfo => new()
        {
            BrandIdentifier = (int)EnumBrand.WhiteLabel,
            DisplayId = (int)BrandDisplayId.OpnT,
            AppRecord = 8
        };

        /// <summary>
        /// Registers six metadata entries, one after another. The method is public and non-virtual,
        /// and the constructor is the only caller shown.
        /// </summary>
        public void AddMetaDataEntries()
        {
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<APP_STORE_ID>");
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // Uses the default country-to-support-mail mapping without changes, whereas Vibe
            // applies country overrides on top of it.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.Default);
            // Passes the readonly thresholds as they are; nothing here derives or scales them.
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
            // The requirements object comes from a helper that constructs a new instance on each
            // call. Its SupportedBrandsIds initializer adds to the collection the object already
            // holds rather than assigning a new one, so that collection must be non-null once the
            // object is constructed. This pairs with the Wellbeing toggle, which is switched on
            // above.
            AddMetaData(MetaDataConstantKeys.WellbeingFeatureRequirements, GenerateWellbeingFeatureRequirements());
        }
        
        /// <summary>
        /// Fitness-tracking requirements built fresh on each call; the brand list names both
        /// Torvivo and NorriVio, so this brand shares its wellbeing setup with Torvivo.
        /// </summary>
        private WellbeingFeatureRequirements GenerateWellbeingFeatureRequirements() =>
            new WellbeingFeatureRequirements
            {
                MinimumPlatform = Platform.Android_10,
                MotionSensor = false,
                IsDataReadoutProgressAvailable = true,
                IsDistanceAndCalorieTrackingAvailable = true,
                WellbeingTheme = new WellbeingTheme(ColorScheme.Daylight, GraphicScheme.Botier),
                SupportedBrandsIds =
                {
                    Brand.Torvivo,
                    Brand.NorriVio
                },
            };
    }
}
