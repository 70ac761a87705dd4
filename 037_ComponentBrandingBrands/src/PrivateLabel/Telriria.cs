/*
 * Describes a second private-label brand on the same BasePrivateLabel base and in the same form as
 * AM. Its colour table uses the same keys with a red accent and a few different literals, and its
 * toggle table enables its own set of features. The constructor calls AddMetaDataEntries to push
 * fixed metadata into the base class through AddMetaData, using fields whose initializers have
 * already run. Colors, ToggleFeatures and BrandInfo each return a newly built object on every
 * read.
 */
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.ColorPalette;
using System.Collections.Generic;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.Enums;
using Component.Branding.Brands.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;

namespace Component.Branding.Brands.PrivateLabel
{
    /// <summary>
    /// Consumers read its tables through the overridden properties and its metadata through
    /// whatever the base class exposes from AddMetaData.
    /// </summary>
    public class Telriria : BasePrivateLabel
    {
        /// <summary>
        /// This accent appears in eleven colour entries, such as TertiaryAppColor, thumb fill,
        /// slider min track and chat send background. Unlike AM, BrandWelcomeTextColor uses
        /// PrimaryContentColor rather than this value. The separate light tint "#FE8989" raises
        /// green and blue from 0x00 to 0x89 (137) and sets red to FE.
        /// </summary>
        private const string PrimaryAppColor = "#FF0000";
        /// <summary>
        /// Used for text colours (primary, active, slider, welcome screen) as well as for several
        /// backgrounds and borders.
        /// </summary>
        private const string SecondaryAppColor = "#FFFFFF";
        private const string PrimaryContentColor = "#000000";
        /// <summary>
        /// Backs the app background, navigation bar, primary content background, secondary border
        /// and dialog colour entries.
        /// </summary>
        private const string PrimaryAppBackgroundColor = "#F1F1F1";
        private const string DarkGray = "#515151";
        /// <summary>
        /// Set by its initializer before the constructor body runs, so AddMetaDataEntries stores 25
        /// and not 0.
        /// </summary>
        private readonly int _appStartThreshold = 25;

        /// <summary>
        /// Holds only this brand's display id and is passed as is under TelecareBrandDisplayIds.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
        {
            BrandDisplayId.Telriria
        };

        /// <summary>
        /// Stored under VolumeStartCountThreshold with the value 340.
        /// </summary>
        private readonly int _volumeStartCountThreshold = 340;

        /// <summary>
        /// The base constructor has already completed here, so the metadata calls run against an
        /// initialised base.
        /// </summary>
        public Telriria()
        {
            AddMetaDataEntries();
        }

        public override IDictionary<string, string> Colors
        {
            get
            {
                // Each pair goes through Dictionary.Add, so a repeated key string would throw
                // ArgumentException on every read. Keys built by enum ToString are member names
                // and change if a ColorName member is renamed. The success colour and primary
                // shadow are the other literals that differ from AM.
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
                    { ColorName.ActiveBackgroundColorLight.ToString(), "#FE8989" },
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
                    { ColorName.PrimaryShadow.ToString(), "#D4AFAF" },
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
                    { "BrandWelcomeTextColor", PrimaryContentColor }
                };
            }
        }

        public override IDictionary<string, bool> ToggleFeatures
        {
            get
            {
                // Enables BluetoothPairing, ForegroundService and StreamingControlWaves, and does
                // not list QRCode, Telecare or RunPairing. SendLogs and HandsFree are listed as
                // false. Two ToggleFeatureConstantKeys members sharing one string value would make
                // this initializer throw.
                return new Dictionary<string, bool>
                {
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
                    { ToggleFeatureConstantKeys.StreamingControlWaves, true },
                    { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
                    { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
                };
            }
        }

        /// <summary>
        /// Returns the ColorPalette static of TelririaPalette, imported by the PrivateLabel
        /// palettes using directive, and builds nothing itself.
        /// </summary>
        public override IColorPalette ColorPalette => TelririaPalette.ColorPalette;

        /// <summary>
        /// MfBrandIdentifier is not assigned here, so it keeps whatever default BrandInfo gives it.
        /// AppRecord is the same private-label value that AM uses.
        /// </summary>
        public override BrandInfo BrandInfo => new BrandInfo()
        {
            BrandIdentifier = BrandIdentifier.Telriria,
            DisplayId = (int)BrandDisplayId.Telriria,
            AppRecord = (int)AppRecord.PrivateLabel,
            BrandDisplayName = "Telriria"
        };

        /// <summary>
        /// Public and called from the constructor. Every value passed is a constant, a shared
        /// static mapping, or a readonly field already set by its initializer.
        /// </summary>
        public void AddMetaDataEntries()
        {
            // The same fixed identifier string that AM stores under this key.
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "id0000000000");
            AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
            // Passes the instance of the set field declared above.
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // The shared PrivateLabel mail mapping, identical to AM's.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            // Stores the field value 340.
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
