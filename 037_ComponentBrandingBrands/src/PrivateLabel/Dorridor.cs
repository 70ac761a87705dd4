/*
 * Defines a private-label brand as a set of values exposed through overrides: a colour table keyed
 * by name, a feature-toggle table, a palette, brand identity and metadata. The colour, toggle and
 * identity properties build a new object on every read, so callers always get a fresh copy and
 * edits to it are not kept. Metadata works differently: the constructor pushes it once through the
 * inherited AddMetaData, using instance fields that are already initialised by then. Many colour
 * entries reuse the five hex constants, so changing a constant moves every entry that refers to
 * it.
 */
using Component.Branding.Abstractions.Models;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Brands.ColorPalettes.PrivateLabel;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Brands.Enums;
using Component.Branding.Brands.Constants;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
namespace Component.Branding.Brands.PrivateLabel;

/// <summary>
/// Brand-specific values live only in the overrides and in the metadata added by the constructor;
/// AddMetaData itself comes from BasePrivateLabel.
/// </summary>
public class Dorridor : BasePrivateLabel
{
    /// <summary>
    /// Main brand colour, reused by Colors for the primary, tertiary, accent, thumb fill, slider
    /// minimum track and several other keys. Among the five constants, it is the only value that
    /// differs from the other private-label brand in this namespace.
    /// </summary>
    private const string PrimaryAppColor = "#009552";
    private const string SecondaryAppColor = "#FFFFFF";
    private const string PrimaryContentColor = "#000000";
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    private const string DarkGray = "#515151";
    /// <summary>
    /// Not read anywhere in this class; it only reaches the metadata under AppStartCountThreshold
    /// in AddMetaDataEntries.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// The collection expression fills the set during field initialisation, and any repeated enum
    /// value would collapse to one entry. WestonHos is also the DisplayId in BrandInfo, so this
    /// brand's own display id is one of the values stored under TelecareBrandDisplayIds.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds =
    [
        BrandDisplayId.WestonHos,
        BrandDisplayId.WestonMit
    ];
    /// <summary>
    /// Like the start threshold, this value only reaches the metadata, here under
    /// VolumeStartCountThreshold.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;
    /// <summary>
    /// Field initialisers run before this body. As a result, the thresholds and the telecare set
    /// are already populated when AddMetaDataEntries passes them on.
    /// </summary>
    public Dorridor()
    {
        AddMetaDataEntries();
    }

    /// <summary>
    /// A collection initializer calls Add once per entry. A repeated key, including a string
    /// literal equal to some ColorName member's ToString result, would throw ArgumentException on
    /// every read of this property. Keys mix enum names with plain strings, so a lookup must use
    /// exactly the spelling written here.
    /// </summary>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>() {
        { ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" }, // From Apple HIG
        { ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" }, // From Apple HIG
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
        { ColorName.ActiveBackgroundColorLight.ToString(), "#6BC19A" },
        { ColorName.ActiveTextColor.ToString(), SecondaryAppColor },
        { ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
        { ColorName.SecondaryContentBackground.ToString(), SecondaryAppColor },
        { ColorName.SliderTextColor.ToString(), SecondaryAppColor }, // Text under the slider. Text 'on' the slider is determined by slider behaviour.
        { ColorName.SliderMaxTrackColor.ToString(), DarkGray }, // Applies to both slider type and in combination with behaviour on/off
        { ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
        { ColorName.HighlightedColor.ToString(), PrimaryContentColor }, // AKA Activated Background. Applies to Treatment Option active selection when its state property Selected=true
        { ColorName.ProgramIconColor.ToString(), DarkGray }, // Applies to IconColor as well Treatment Options Preset icon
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
        { ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" }, // This is for the day that highlight the real day
        { ColorName.UserChatBubbleColor.ToString(), "#615E66" },
        { ColorName.ListSeperator.ToString(), "#D6D6D6" },
        { "ConnectionHeaderBackgroundColor", "#C1C1C1" },
        { ColorName.HomeScreenBackgroundColor.ToString(), SecondaryAppColor },
        { ColorName.ListBackgroundColor.ToString(), SecondaryAppColor },
        { ColorName.PrimaryShadow.ToString(), "#A8A8A8" }, // Applies top left shadow of UI physical cueing for e.g. CorneredImageCaptionButton
        { ColorName.SecondaryShadow.ToString(), "#848484" }, // Applies bottom right shadow of UI physical cueing for e.g. CorneredImageCaptionButton 
        { ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" }, // Applies to Dh slider step dividers, list item bottom border etc.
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
    /// Toggles not listed here, such as IsRunDevice or RunPairing, are absent rather than false. An
    /// indexer lookup on the returned dictionary throws KeyNotFoundException for them, while
    /// TryGetValue returns false. HandsFree and SendLogs are present with false, which is a
    /// different case from absent.
    /// </summary>
    public override IDictionary<string,bool> ToggleFeatures => new Dictionary<string,bool>() 
    {
        { ToggleFeatureConstantKeys.Telecare, true },
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.BluetoothPairing, true},
        { ToggleFeatureConstantKeys.ShowBrandSelectionPage, true},
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
        { ToggleFeatureConstantKeys.CeMarking, true},
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true},
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, false },
        { ToggleFeatureConstantKeys.MaskMode, true },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.UserGuide, true },
        { ToggleFeatureConstantKeys.UserRatingRequest, true },
        { ToggleFeatureConstantKeys.ForegroundService, true },
        { ToggleFeatureConstantKeys.StreamingControlWaves, true },
        { ToggleFeatureConstantKeys.TinnitusControlWaves, true},
        { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true}
    };

    /// <summary>
    /// Delegates to DorridorPalette. Nothing in this class ties that palette to the hex values in
    /// Colors, so changing one does not change the other.
    /// </summary>
    public override IColorPalette ColorPalette => DorridorPalette.ColorPalette;

    /// <summary>
    /// Builds a new BrandInfo on each read. DisplayId stores the enum's integer value, so
    /// renumbering BrandDisplayId changes the number stored here. BrandIdentifier and AppRecord are
    /// literals that follow no enum, and the display name is set independently of the class name.
    /// </summary>
    public override BrandInfo BrandInfo => new() {
        BrandIdentifier = 1,
        DisplayId = (int)BrandDisplayId.WestonHos,
        AppRecord = 5,
        BrandDisplayName = "Advance",
    };

    /// <summary>
    /// This method is public, so it can run again after construction. Each call repeats all seven
    /// AddMetaData calls, and AddMetaData decides what a repeated key does.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "YOUR_APP_STORE_ID");
        AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
        // Passes a bare file name with no folder or path.
        AddMetaData(MetaDataConstantKeys.LogoImageName, "Dorridor_Logo.png");
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // Passes the same CountryToSupportMailMappings.PrivateLabel object that the other
        // private-label brand passes, so both brands share one mapping.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
