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
/// Private-label brand built like Dorridor, but with a grey primary colour, a different feature set
/// and no logo metadata.
/// </summary>
public class Calrono : BasePrivateLabel
{
    private const string PrimaryAppColor = "#595857";
    private const string SecondaryAppColor = "#FFFFFF";
    private const string PrimaryContentColor = "#000000";
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    private const string DarkGray = "#515151";
    /// <summary>
    /// Same thresholds as Dorridor (25 and 340). They are stored separately, so changing one brand
    /// leaves the other untouched.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Contains only this brand's own DisplayId, BrandTest, matching BrandInfo below.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds =
    [
        BrandDisplayId.BrandTest
    ];
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Field initializers have already run, so the fields passed to AddMetaData hold their declared
    /// values.
    /// </summary>
    public Calrono()
    {
        AddMetaDataEntries();
    }

    /// <summary>
    /// Built anew on every read; a repeated key would throw ArgumentException whenever Colors is
    /// accessed.
    /// </summary>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>() {
        { ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },  // From Apple HIG
        { ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },  // From Apple HIG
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
        { ColorName.ActiveBackgroundColorLight.ToString(), "#AFAFAD" },
        { ColorName.ActiveTextColor.ToString(), SecondaryAppColor },
        { ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
        { ColorName.SecondaryContentBackground.ToString(), SecondaryAppColor },
        { ColorName.SliderTextColor.ToString(), SecondaryAppColor }, // Text under the slider. Text 'on' the slider is determined by slider behaviour.
        { ColorName.SliderMaxTrackColor.ToString(), DarkGray }, // Applies to both slider type and in combination with behaviour on/off
        { ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
        { ColorName.HighlightedColor.ToString(), "#333333" }, // AKA Activated Background. Applies to Treatment Option active selection when its state property Selected=true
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
        { "ConsentContentTextColor" , DarkGray},
        { "IconColor", PrimaryContentColor},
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
        { "DialogAndPopupColor", PrimaryAppBackgroundColor},
        { "CountryPickerTextColor", PrimaryContentColor},
        { "BrandWelcomeTextColor", PrimaryAppColor},
    };

    /// <summary>
    /// Uses device-specific keys (IsRunDevice, RunPairing, IsSoundBalanceEnabled) that Dorridor
    /// does not set. Keys such as Telecare, QRCode and MaskMode are absent here rather than false,
    /// which matters if the consumer treats the two cases differently.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>()
    {
        { ToggleFeatureConstantKeys.IsRunDevice, true},
        { ToggleFeatureConstantKeys.IsSoundBalanceEnabled, true},
        { ToggleFeatureConstantKeys.RunPairing, true},
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, false},
        { ToggleFeatureConstantKeys.ShowBrandSelectionPage, true},
        { ToggleFeatureConstantKeys.CeMarking, true},
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true},
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, true },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.UserGuide, true },
        { ToggleFeatureConstantKeys.UserRatingRequest, true },
        { ToggleFeatureConstantKeys.TinnitusControlWaves, true},
        { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true}
    };

    /// <summary>
    /// Static shared palette, kept separate from the Colors dictionary.
    /// </summary>
    public override IColorPalette ColorPalette => CalronoPalette.ColorPalette;

    /// <summary>
    /// BrandIdentifier 6 against 1 for Dorridor, so the two brands carry distinct identifiers.
    /// AppRecord is the same (5) for both.
    /// </summary>
    public override BrandInfo BrandInfo => new()
    {
        BrandIdentifier = 6,
        DisplayId = (int)BrandDisplayId.BrandTest,
        AppRecord = 5,
        BrandDisplayName = "Calrono",
    };

    /// <summary>
    /// No LogoImageName entry is added, unlike Dorridor. Whatever reads that key gets no value for
    /// this brand.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "YOUR_APP_STORE_ID");
        AddMetaData(MetaDataConstantKeys.IsDefaultBrand, false);
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.PrivateLabel);
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
