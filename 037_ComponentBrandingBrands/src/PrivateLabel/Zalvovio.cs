/*
 * Describes a second private-label brand in the same shape as Dravenia: a colour dictionary, a
 * palette, feature switches, identity data and metadata. Colors, ToggleFeatures and BrandInfo
 * build a new object on each read. Metadata is registered once in the constructor through
 * AddMetaData from BasePrivateLabel. Compared with Dravenia, it has three different colour values,
 * four fewer feature switches (twelve against sixteen, including two that Dravenia lacks), a
 * different brand identifier and no logo metadata entry. Every shared constant feeds several
 * colour entries, so editing one of them moves a whole group of colours at once.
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
/// Private-label brand built on BasePrivateLabel. It supplies colours, a palette, feature switches,
/// identity data and metadata. Most values match Dravenia, so a change meant for both has to be made
/// in both files.
/// </summary>
public class Zalvovio : BasePrivateLabel
{
    /// <summary>
    /// Brand colour behind about twenty entries, among them PrimaryAppColor, TertiaryAppColor, the
    /// slider min track and, in this brand only, BrandWelcomeTextColor.
    /// </summary>
    private const string PrimaryAppColor = "#595857";
    /// <summary>
    /// White, used for PrimaryTextColor, the welcome screen text, many backgrounds and WhiteColor.
    /// Both text colours and background colours depend on it.
    /// </summary>
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Black, used for the content colour, navigation bar text, icons and the highlighted colour.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Light background shared by the app background, the navigation bar, the primary content
    /// background, the secondary border and the dialog colour.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Dark grey shared by the slider max track, the program icon, the rating option colours,
    /// NeutralDarkColor and the consent text.
    /// </summary>
    private const string DarkGray = "#515151";
    /// <summary>
    /// A field initializer, so it is set before the constructor body calls AddMetaDataEntries,
    /// which is the only place that reads it.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// One-element set holding this brand's display id, registered as the telecare display-id
    /// metadata.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new() { BrandDisplayId.Zalvovio };
    /// <summary>
    /// Read only by AddMetaDataEntries and registered under the volume-start threshold key.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Field initializers run before the base constructor and this body, so all three fields are
    /// ready when the metadata is registered.
    /// </summary>
    public Zalvovio()
    {
        // Registers the metadata during construction, so it is present for the whole life of the
        // object.
        AddMetaDataEntries();
    }

    /// <summary>
    /// Returns a new dictionary on each read. Its keys are ColorName names plus one literal key,
    /// and a duplicate key would make the initializer throw ArgumentException. Compared with
    /// Dravenia, PrimaryBackgroundControlsColor is #C1C1C1, StatusSuccessBaseColor is #00B30F, and
    /// BrandWelcomeTextColor uses the app colour instead of the content colour.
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
            { BrandingEnums.ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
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
            { BrandingEnums.ColorName.StatusSuccessBaseColor.ToString(), "#00B30F" },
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
            { BrandingEnums.ColorName.BrandWelcomeTextColor.ToString(), PrimaryAppColor }
        };

    /// <summary>
    /// Returns a new dictionary with twelve entries on each read. Only SendLogs and HandsFree are
    /// false; every other listed switch is true. Switches that Dravenia lists but this brand does
    /// not, such as Telecare and QRCode, are absent rather than false, so a reader must handle a
    /// missing key.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures =>
        new Dictionary<string, bool>
        {
            { ToggleFeatureConstantKeys.IsRunDevice, true },
            { ToggleFeatureConstantKeys.IsSoundBalanceEnabled, true },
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

    /// <summary>
    /// Palette comes from ZalvovioPalette and is kept separate from the Colors dictionary. The two
    /// are not synced here.
    /// </summary>
    public override IColorPalette ColorPalette => ZalvovioPalette.ColorPalette;

    /// <summary>
    /// A new BrandInfo is built on every read. BrandIdentifier 0x6 differs from Dravenia's 0x3,
    /// while AppRecord 5 is the same in both.
    /// </summary>
    public override BrandInfo BrandInfo =>
        new()
        {
            BrandIdentifier = 0x6,
            DisplayId = (int)BrandDisplayId.Zalvovio,
            AppRecord = 5,
            BrandDisplayName = "Zalvovio"
        };

    /// <summary>
    /// Makes six AddMetaData calls, each with a different key. Unlike Dravenia, it registers no
    /// logo image name.
    /// </summary>
    public void AddMetaDataEntries()
    {
        // Registered as a plain string under the rate-the-app iOS key, with the same value that
        // Dravenia uses.
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "<ios-app-id>");
        // Registered as false, so this brand does not mark itself as the default.
        AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
        // Registers the one-element field set, so the telecare metadata for this brand names only
        // Zalvovio.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // The shared private-label country to support mail mapping. Dravenia points at the same
        // mapping, so editing it affects both brands.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        // Usage threshold for the app-start count, 25 here. Dravenia also uses 25.
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        // Usage threshold for the volume-start count, 340 here. Dravenia also uses 340.
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
