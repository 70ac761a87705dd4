/*
 * Describes one private-label brand to its BasePrivateLabel parent. It supplies a colour table
 * keyed by ColorName member names and some literal strings, a feature-toggle table, a palette
 * taken from a static, a BrandInfo record and a name. The constructor calls AddMetaDataEntries,
 * which hands constants and readonly fields to the base class through AddMetaData. C# runs field
 * initializers before any constructor body, so those fields already hold their values at that
 * point. The tables and BrandInfo are rebuilt on every property read instead of being cached.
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
    /// Private-label brand definition. Every property below builds a new object on each read, so
    /// callers never share or change one brand's tables. This class and Telriria keep the same
    /// colour keys. Only the primary colour, a few derived tints, the shadow, the success colour
    /// and the welcome text colour differ.
    /// </summary>
    public class AM : BasePrivateLabel
    {
        /// <summary>
        /// The Colors table uses this accent in twelve entries, including TertiaryAppColor, slider
        /// min track, thumb fill, chat send background and BrandWelcomeTextColor, so changing it
        /// recolours all of them. The lighter ActiveBackgroundColorLight is a separate literal and
        /// does not follow this value. It moves green from 0x75 (117) to 0xA9 (169) and blue from
        /// 0x00 to 0x61 (97) while keeping red at FF.
        /// </summary>
        private const string PrimaryAppColor = "#FF7500";

        /// <summary>
        /// This one value serves both as text colour (PrimaryTextColor, ActiveTextColor,
        /// SliderTextColor, WelcomeScreenTextColor) and as several surface and border colours, so
        /// changing it moves text and backgrounds together.
        /// </summary>
        private const string SecondaryAppColor = "#FFFFFF";

        /// <summary>
        /// Used for content, navigation bar text, onboarding text, IconColor and dialog icon
        /// colour, and also as text on the welcome screen button.
        /// </summary>
        private const string PrimaryContentColor = "#000000";

        /// <summary>
        /// Shared by the app background, navigation bar, primary content background, secondary
        /// border and DialogAndPopupColor entries.
        /// </summary>
        private const string PrimaryAppBackgroundColor = "#F1F1F1";

        /// <summary>
        /// Drives the slider max track, program icons, the rating option border, background and
        /// unselected colours, NeutralDarkColor and consent body text.
        /// </summary>
        private const string DarkGray = "#515151";

        /// <summary>
        /// Assigned by a field initializer, so it is already 25 when the constructor body calls
        /// AddMetaDataEntries. A value assigned only after that call would reach the metadata as 0.
        /// </summary>
        private readonly int _appStartThreshold = 25;

        /// <summary>
        /// Contains just this brand's own display id. AddMetaDataEntries passes this set instance
        /// under the TelecareBrandDisplayIds key.
        /// </summary>
        private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
        {
            BrandDisplayId.AM
        };

        /// <summary>
        /// Stored under VolumeStartCountThreshold. Like the app start threshold, it is set before
        /// the constructor body runs.
        /// </summary>
        private readonly int _volumeStartCountThreshold = 340;

        /// <summary>
        /// The implicit base constructor has completed before this body runs, so AddMetaData is
        /// invoked on an initialised base class.
        /// </summary>
        public AM()
        {
            AddMetaDataEntries();
        }

        /// <summary>
        /// ColorName keys come from enum ToString, which returns the member name, so renaming a
        /// ColorName member changes the key that every consumer must look up.
        /// </summary>
        public override IDictionary<string, string> Colors
        {
            get
            {
                // The collection initializer calls Add for each pair. If any two entries resolved
                // to the same key string, for example a literal equal to a ColorName member name,
                // every read would throw ArgumentException. The eight-digit values carry an extra
                // leading hex pair beside the usual six digits.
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
                    { ColorName.StatusSuccessBaseColor.ToString(), "#36913A" },
                    { ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
                    { ColorName.DhThumbBorderColor.ToString(), "#848484" },
                    { ColorName.DhThumbShadowColor.ToString(), "#33000000" },
                    { ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
                    { ColorName.ActiveBackgroundColorLight.ToString(), "#FFA961" },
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
                    { ColorName.PrimaryShadow.ToString(), "#B29B88" },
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
                    { "BrandWelcomeTextColor", PrimaryAppColor }
                };
            }
        }

        /// <summary>
        /// A new dictionary is built per read. The key set differs from Telriria: this brand lists
        /// QRCode, Telecare and RunPairing, and it does not list BluetoothPairing,
        /// ForegroundService or StreamingControlWaves. SendLogs and HandsFree are listed explicitly
        /// as false.
        /// </summary>
        public override IDictionary<string, bool> ToggleFeatures
        {
            get
            {
                // Each key comes from a ToggleFeatureConstantKeys member. If two of those members
                // held the same string, the initializer's Add calls would throw each time this
                // getter runs.
                return new Dictionary<string, bool>
                {
                    { ToggleFeatureConstantKeys.QRCode, true },
                    { ToggleFeatureConstantKeys.Telecare, true },
                    { ToggleFeatureConstantKeys.RunPairing, true },
                    { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
                    { ToggleFeatureConstantKeys.ShowBrandSelectionPage, true },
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
        /// Unlike Colors, this getter builds nothing itself. It returns the ColorPalette static of
        /// AmPalette, so whether callers share one instance depends on that member.
        /// </summary>
        public override IColorPalette ColorPalette => ColorPalettes.AmPalette.ColorPalette;

        /// <summary>
        /// A new BrandInfo is built per read. The enum values are cast to int for the identifier,
        /// display id and app record. The display name "A&amp;M" is not the same string as Name.
        /// </summary>
        public override BrandInfo BrandInfo => new BrandInfo()
        {
            BrandIdentifier = BrandIdentifier.AmiosAm,
            MfBrandIdentifier = (int)MfBrandIdentifier.Am,
            DisplayId = (int)BrandDisplayId.AM,
            AppRecord = (int)AppRecord.PrivateLabel,
            BrandDisplayName = "A&M"
        };

        /// <summary>
        /// nameof is resolved at compile time and yields "AM". Renaming the enum member updates
        /// this string only after recompiling.
        /// </summary>
        public override string Name => nameof(BrandDisplayId.AM);

        /// <summary>
        /// Public and called from the constructor. The values come from constants and from fields
        /// that never change after construction. The RateTheAppiOSId value is the same
        /// placeholder-shaped string that Telriria uses.
        /// </summary>
        public void AddMetaDataEntries()
        {
            // Stored as a fixed string under the rate-the-app key. Telriria passes the identical
            // literal.
            AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "id0000000000");
            // Stored as false, so this brand is not flagged as the default brand.
            AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
            AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
            // Passes the shared PrivateLabel country-to-mail mapping, the same one Telriria uses.
            AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
            // Stores the field holding 25, set by its initializer.
            AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
            AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        }
    }
}
