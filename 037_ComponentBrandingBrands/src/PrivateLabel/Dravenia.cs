/*
 * Describes one private-label brand as data: a colour dictionary keyed by colour-name strings, a
 * separate palette object, a set of feature switches, identity data and metadata entries. Colors,
 * ToggleFeatures and BrandInfo are expression-bodied properties, so every read builds a new
 * object, and a caller that edits what it gets does not change later reads. Metadata works the
 * other way: the constructor hands it once to AddMetaData from BasePrivateLabel. The five colour
 * constants feed many colour entries, so editing one of them recolours every entry that refers to
 * it.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;
using Component.Branding.Brands.Constants;
using BrandingEnums = Component.Branding.Brands.Enums;

namespace Component.Branding.Brands.PrivateLabel;

/// <summary>
/// Private-label brand built on BasePrivateLabel. It matches Zalvovio in thresholds, mail mapping
/// and most colours. It differs in several colours, adds more feature switches, and adds a logo
/// metadata entry.
/// </summary>
public class Dravenia : BasePrivateLabel
{
    /// <summary>
    /// Brand colour reused by about twenty entries, among them PrimaryAppColor, TertiaryAppColor,
    /// the onboarding accent and icon background, the slider min track, the chat send button
    /// background and ConsentImageColor. Changing it here changes all of them.
    /// </summary>
    private const string PrimaryAppColor = "#595857";
    /// <summary>
    /// White, reused for PrimaryTextColor, the welcome screen text, several content and list
    /// backgrounds, WhiteColor and the consent entries. Text colours and background colours both
    /// depend on it.
    /// </summary>
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Black, used for the content colour, navigation bar text, icons, the highlighted colour and,
    /// in this brand, BrandWelcomeTextColor.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Light background shared by the app background, the navigation bar, the primary content
    /// background, the secondary border and the dialog colour.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Dark grey shared by the slider max track, the program icon, the rating option border,
    /// background and unselected colour, NeutralDarkColor and the consent text.
    /// </summary>
    private const string DarkGray = "#515151";
    /// <summary>
    /// Read only by AddMetaDataEntries. Because it is a field initializer, it is already set when
    /// the constructor calls that method.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Holds exactly one display id. As a HashSet, adding the same id again would leave the count
    /// at one.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new() { BrandDisplayId.Dravenia };
    /// <summary>
    /// Like the app-start threshold, this is read only when the metadata is registered and is not
    /// used anywhere else in the class.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// In C#, this class's field initializers run before the base constructor and before this body.
    /// The thresholds and the id set therefore exist by the time the metadata is added.
    /// </summary>
    public Dravenia()
    {
        // Runs during construction, so every Dravenia instance has its metadata registered before
        // any caller can use it.
        AddMetaDataEntries();
    }

    /// <summary>
    /// A new dictionary is built per read, keyed by ColorName enum names. Differences from Zalvovio
    /// are PrimaryBackgroundControlsColor #DCDCDC, StatusSuccessBaseColor #36913A and
    /// BrandWelcomeTextColor set to the content colour. A duplicate key would throw
    /// ArgumentException on read.
    /// </summary>
    public override IDictionary<string, string> Colors =>
        new Dictionary<string, string>
        {
            { BrandingEnums.ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
            { BrandingEnums.ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },
            { BrandingEnums.ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.PrimaryTextColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.TertiaryAppColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
            { BrandingEnums.ColorName.PrimaryContentTextColor.ToString(), "#333333" },
            { BrandingEnums.ColorName.PrimaryBackgroundControlsColor.ToString(), "#DCDCDC" },
            { BrandingEnums.ColorName.WelcomeScreenTextColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.WelcomeScreenButtonColor.ToString(), "#6BB1E1" },
            { BrandingEnums.ColorName.WelcomeScreenButtonTextColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.WelcomeScreenCheckBoxColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.OnBoardingBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.OnBoardingIconBackgroundColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" },
            { BrandingEnums.ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor },
            { BrandingEnums.ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor },
            { BrandingEnums.ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
            { BrandingEnums.ColorName.RatingAlertBackgroundColor.ToString(), "#5566ed" },
            { BrandingEnums.ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5" },
            { BrandingEnums.ColorName.StatusErrorBaseColor.ToString(), "#AF2D2D" },
            { BrandingEnums.ColorName.TertiaryBorderColor.ToString(), "#D6D6D6" },
            { BrandingEnums.ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },
            { BrandingEnums.ColorName.StatusSuccessBaseColor.ToString(), "#36913A" },
            { BrandingEnums.ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.DhThumbBorderColor.ToString(), "#848484" },
            { BrandingEnums.ColorName.DhThumbShadowColor.ToString(), "#33000000" },
            { BrandingEnums.ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.ActiveBackgroundColorLight.ToString(), "#AFAFAD" },
            { BrandingEnums.ColorName.ActiveTextColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
            { BrandingEnums.ColorName.SecondaryContentBackground.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.SliderTextColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.SliderMaxTrackColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.HighlightedColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.ProgramIconColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.PrimaryBorderColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.SecondaryBorderColor.ToString(), PrimaryAppBackgroundColor },
            { BrandingEnums.ColorName.StatusWarningColor.ToString(), "#FFD961" },
            { BrandingEnums.ColorName.TertiaryContentBackground.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.RatingOptionsTextColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.ChatSendButtonColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.ChatSendButtonBackgroundColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
            { BrandingEnums.ColorName.UserChatBubbleColor.ToString(), "#615E66" },
            { BrandingEnums.ColorName.ListSeperator.ToString(), "#D6D6D6" },
            { BrandingEnums.ColorName.ConnectionHeaderBackgroundColor.ToString(), "#C1C1C1" },
            { BrandingEnums.ColorName.HomeScreenBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.ListBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.PrimaryShadow.ToString(), "#A8A8A8" },
            { BrandingEnums.ColorName.SecondaryShadow.ToString(), "#848484" },
            { BrandingEnums.ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" },
            { BrandingEnums.ColorName.NeutralDarkColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.ActiveBorderColor.ToString(), "#202020" },
            { BrandingEnums.ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.ConsentContentTextColor.ToString(), DarkGray },
            { BrandingEnums.ColorName.IconColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.CountryPickerBorderColor.ToString(), "#AAAAAA" },
            { BrandingEnums.ColorName.CountryPickerBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.CountrySearchBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.CountrySearchBarBackgroundColor.ToString(), "#efeff0" },
            { BrandingEnums.ColorName.CountrySearchBarTextColor.ToString(), "#a0a0a3" },
            { "ConsentSwitchBackgrundColor", SecondaryAppColor },
            { BrandingEnums.ColorName.ConsentSwitchToggleOffColor.ToString(), "#D3D3D6" },
            { BrandingEnums.ColorName.ConsentImageColor.ToString(), PrimaryAppColor },
            { BrandingEnums.ColorName.WhiteColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.PrivacyManagementSettingsListColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.ConsentButtonBackgroundColor.ToString(), SecondaryAppColor },
            { BrandingEnums.ColorName.LanguageSearchBarBackgroundColor.ToString(), "#e2e2e3" },
            { BrandingEnums.ColorName.DialogAndPopupColor.ToString(), PrimaryAppBackgroundColor },
            { BrandingEnums.ColorName.CountryPickerTextColor.ToString(), PrimaryContentColor },
            { BrandingEnums.ColorName.BrandWelcomeTextColor.ToString(), PrimaryContentColor }
        };

    /// <summary>
    /// This set lists more switches than Zalvovio: Telecare, QRCode, BluetoothPairing,
    /// ShowSetupSelectionPage, ForegroundService and StreamingControlWaves. Zalvovio lists
    /// IsRunDevice and IsSoundBalanceEnabled, which are not listed here.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures =>
        new Dictionary<string, bool>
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
            { ToggleFeatureConstantKeys.StreamingControlWaves, true },
            { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
            { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
        };

    /// <summary>
    /// Palette comes from DraveniaPalette and is independent of the Colors dictionary.
    /// </summary>
    public override IColorPalette ColorPalette => DraveniaPalette.ColorPalette;

    /// <summary>
    /// A new BrandInfo is built on every read. BrandIdentifier 0x3 distinguishes this brand from
    /// Zalvovio's 0x6.
    /// </summary>
    public override BrandInfo BrandInfo =>
        new()
        {
            BrandIdentifier = 0x3,
            DisplayId = (int)BrandDisplayId.DraveNia,
            AppRecord = 5,
            BrandDisplayName = "Dravenia"
        };

    /// <summary>
    /// Makes seven AddMetaData calls, one per key. The values are two strings, a bool, the id set,
    /// the shared mail mapping and two ints. The order of the calls does not matter for the values
    /// shown, because each one uses a different key.
    /// </summary>
    public void AddMetaDataEntries()
    {
        // Registered as a plain string under the rate-the-app iOS key. Zalvovio registers the same
        // string under the same key.
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<ios-app-id>");
        // Registered as false, so this brand does not mark itself as the default. Zalvovio also
        // registers false.
        AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
        // Only this brand registers a logo image name. Zalvovio has no such entry, so readers must
        // handle the key being absent for other brands.
        AddMetaData(MetaDataConstantKeys.LogoImageName, "Dravenia_Logo.png");
        // Passes the one-element field set, so the telecare metadata for this brand names only its
        // own display id.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // Shared private-label mail mapping, also used by Zalvovio.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        // Usage threshold for the app-start count, 25, the same as Zalvovio.
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        // Usage threshold for the volume-start count, 340, the same as Zalvovio.
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
