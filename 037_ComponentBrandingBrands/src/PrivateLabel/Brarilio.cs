/*
 * Describes one private-label brand for the shared branding code: a named colour table, a set of
 * feature switches, a palette, identifying numbers and a handful of metadata values. Five hex
 * constants feed most colour entries, so editing one recolours every key that points at it, while
 * the literal hex entries stay as they are. The constructor runs AddMetaDataEntries, which hands
 * six values to the inherited AddMetaData: two thresholds, the telecare display-id set held in a
 * field, and three others. The display name set in BrandInfo becomes Name through
 * BasePrivateLabel.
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
///     Branding information for Brarilio App
/// </summary>
public class Brarilio : BasePrivateLabel
{
    /// <summary>
    /// Feeds the accent keys such as TertiaryAppColor, DhThumbFillColor, SliderMinTrackColor,
    /// ActiveBackgroundColor and ConsentImageColor. The hard-coded shades #E87873
    /// (ActiveBackgroundColorLight) and #CCA8A7 (PrimaryShadow) are separate literals and do not
    /// follow a change here.
    /// </summary>
    private const string PrimaryAppColor = "#DA251D";
    /// <summary>
    /// White, used well beyond the secondary colour: PrimaryTextColor, ActiveTextColor,
    /// SliderTextColor, welcome-screen text, several backgrounds and the raw WhiteColor key all
    /// read it, so changing it moves all of them together.
    /// </summary>
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Black, used for content text, icons, NavigationBarTextColor, HighlightedColor and
    /// CountryPickerTextColor.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Shared by PrimaryAppBackgroundColor, NavigationBarColor, PrimaryContentBackground,
    /// SecondaryBorderColor and DialogAndPopupColor.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Backs the slider max track, program icon, NeutralDarkColor and ConsentContentTextColor, and
    /// also three of the four RatingOptions keys (border, background, unselected); the text key
    /// uses white instead.
    /// </summary>
    private const string DarkGray = "#515151";

    /// <summary>
    /// The thresholds are published as metadata in the constructor, so changing either number
    /// changes what consumers read under AppStartCountThreshold and VolumeStartCountThreshold. Both
    /// are 25 and 340 here, the same values Garvalin uses.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Passed as the TelecareBrandDisplayIds metadata value and holds the two Brarilio display ids.
    /// Being a HashSet, it would keep a single entry if the same id were listed twice.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new() { BrandDisplayId.Brarilio, BrandDisplayId.BrarilioDenmark };
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Field initializers, which include the thresholds and the id set, run before this body.
    /// AddMetaDataEntries therefore sees their assigned values rather than zero or null.
    /// </summary>
    public Brarilio()
    {
        AddMetaDataEntries();
    }

    /// <summary>
    /// Rebuilt from the constants above on every read. The collection initializer calls Add for
    /// each pair, so a key listed twice, whether from a ColorName value or a raw string with the
    /// same text, throws ArgumentException every time Colors is read. The default comparer is
    /// case-sensitive, so raw keys such as ConsentSwitchBackgrundColor must be looked up with
    /// exactly that spelling. Eight-digit values put alpha first: in #33000000, alpha 0x33 is 51 of
    /// 255, which is about 20% opaque black.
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
        { ColorName.ActiveBackgroundColorLight.ToString(), "#E87873" },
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
        { ColorName.PrimaryShadow.ToString(), "#CCA8A7" },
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

    /// <summary>
    /// A new dictionary is built on each read. Only the keys listed here are set for this brand.
    /// Garvalin also lists DigitalAssistant, RunPairing, OfflineLessons, MaskMode, SendLogs and
    /// ConnectDaToTelecare, all false, which this brand leaves out.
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
    /// Returned from BrarilioPalette.ColorPalette rather than assembled from the constants in this
    /// class.
    /// </summary>
    public override IColorPalette ColorPalette => BrarilioPalette.ColorPalette;
    /// <summary>
    /// A new BrandInfo is made on each read. Name is not overridden here, so the inherited Name
    /// returns BrandDisplayName, "Brarilio".
    /// </summary>
    public override BrandInfo BrandInfo => new()
    {
        BrandIdentifier = 3,
        DisplayId = 31,
        AppRecord = 5,
        BrandDisplayName = "Brarilio"
    };

    /// <summary>
    /// Public and not virtual. The constructor already calls it once, so any further call repeats
    /// all six AddMetaData calls with the same keys. The values passed are of mixed types: a
    /// string, a bool, a set, a mapping and two ints.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId,
            "<app-store-id>");
        // Passes false under IsDefaultBrand; Garvalin registers no value under this key at all.
        AddMetaData(MetaDataConstantKeys.IsDefaultBrand,
            false);
        // Hands over the field's HashSet object itself. Garvalin registers nothing under this key.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds,
            _telecareBrandDisplayIds);
        // The shared private-label mapping, which Garvalin uses as well.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold,
            _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold,
            _volumeStartCountThreshold);
    }
}
