/*
 * Describes the Garvalin private-label brand with the same shape as Brarilio: a colour table,
 * feature switches, a palette, BrandInfo numbers and metadata registered from the constructor.
 * Most colour entries point at the five hex constants, so the table differs from Brarilio mainly
 * through PrimaryAppColor and a few literal shades. Both dictionaries use collection initializers
 * that call Add, so a repeated key throws ArgumentException each time the property is read. Name
 * is overridden to return a fixed string, so it no longer follows BrandInfo.BrandDisplayName,
 * which holds different text. BrandInfo is rebuilt on every read and also assigns
 * MfBrandIdentifier, which Brarilio does not assign.
 */
namespace Component.Branding.Brands.PrivateLabel;

using Abstractions;
using Abstractions.ColorPalette;
using Abstractions.Constants;
using Abstractions.Enums;
using Abstractions.Models;
using Constants;
using Enums;
using ColorPalettes.PrivateLabel;

/// <summary>
///     Branding information for Garvalin App
/// </summary>
public class Garvalin : BasePrivateLabel
{
    /// <summary>
    /// Same layout as Brarilio, but with a different primary colour. The shades that go with it,
    /// ActiveBackgroundColorLight, PrimaryShadow and StatusSuccessBaseColor, differ too, so when
    /// the primary colour changes those values should be checked against it.
    /// </summary>
    private const string PrimaryAppColor = "#35465E";
    /// <summary>
    /// White. It is shared by PrimaryTextColor, ActiveTextColor, SliderTextColor,
    /// ChatSendButtonColor and several background and border keys, so changing it affects all of
    /// them together.
    /// </summary>
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Black, used for content text, icons and the navigation bar text; it matches Brarilio's
    /// value.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Page and navigation-bar background, also used for PrimaryContentBackground,
    /// SecondaryBorderColor and DialogAndPopupColor.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Backs the slider max track, program icons, NeutralDarkColor, ConsentContentTextColor and
    /// three of the four RatingOptions keys.
    /// </summary>
    private const string DarkGray = "#515151";

    /// <summary>
    /// These match Brarilio's thresholds, 25 app starts and 340 volume starts. Changing one brand's
    /// value does not change the other's.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// The threshold field initializers run before this body, so the metadata calls receive 25 and
    /// 340 rather than zero.
    /// </summary>
    public Garvalin()
    {
        // Runs once per instance. Another call would repeat all four AddMetaData calls with the
        // same keys.
        AddMetaDataEntries();
    }

    /// <summary>
    /// A new dictionary is built on each read, so caller changes do not stick. The raw string keys
    /// must match their consumers exactly. Unlike Brarilio, BrandWelcomeTextColor is
    /// SecondaryAppColor (white), not the primary colour.
    /// </summary>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>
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
        { ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF" }, // transparent white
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
        { "BrandWelcomeTextColor", SecondaryAppColor }
    };

    /// <summary>
    /// A new dictionary is built on each read. This list sets more features to false explicitly
    /// than Brarilio's does, including Telecare and ConnectDaToTelecare.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
    {
        { ToggleFeatureConstantKeys.Telecare, false },
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.DigitalAssistant, false },
        { ToggleFeatureConstantKeys.BluetoothPairing, true },
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
        { ToggleFeatureConstantKeys.ShowBrandSelectionPage, true },
        { ToggleFeatureConstantKeys.RunPairing, false },
        { ToggleFeatureConstantKeys.OfflineLessons, false },
        { ToggleFeatureConstantKeys.CeMarking, true },
        { ToggleFeatureConstantKeys.MaskMode, false },
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, false },
        { ToggleFeatureConstantKeys.ConnectDaToTelecare, false },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.UserGuide, true },
        { ToggleFeatureConstantKeys.UserRatingRequest, true },
        { ToggleFeatureConstantKeys.ForegroundService, true },
        { ToggleFeatureConstantKeys.StreamingControlWaves, true },
        { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
        { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
    };
    /// <summary>
    /// Returned from GarvalinPalette.ColorPalette rather than assembled from the constants in this
    /// class.
    /// </summary>
    public override IColorPalette ColorPalette => GarvalinPalette.ColorPalette;
    /// <summary>
    /// A new object is built on each read. BrandDisplayName here differs from Name below, so code
    /// that reads BrandInfo.BrandDisplayName sees this text, while Name returns Garvalin. AppRecord
    /// is 5 for both brands, but BrandIdentifier and DisplayId differ: 1 and 37 here against 3 and
    /// 31 in Brarilio.
    /// </summary>
    public override BrandInfo BrandInfo => new()
    {
        BrandIdentifier = 1,
        MfBrandIdentifier = 6,
        DisplayId = 37,
        AppRecord = 5,
        BrandDisplayName = "Audio 2000"
    };

    /// <summary>
    /// Overrides BasePrivateLabel.Name, which would otherwise return BrandInfo.BrandDisplayName.
    /// The fixed literal keeps Name independent of that display name.
    /// </summary>
    public override string Name => "Garvalin";

    /// <summary>
    /// Registers the same keys as Brarilio, minus IsDefaultBrand and TelecareBrandDisplayIds.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId,
            "<app-store-id>");
        // Brarilio passes this same member, so a change to
        // CountryToSupportMailMappings.PrivateLabel reaches both private-label brands at once.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold,
            _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold,
            _volumeStartCountThreshold);
    }
}
