/*
 * Defines one concrete brand on top of BaseBrand: a map of named colors, a map of feature
 * switches, the brand's identifiers, its palette and a set of metadata entries. Colors,
 * ToggleFeatures and BrandInfo are expression-bodied, so each read builds a new object and nothing
 * a caller does to one result shows up in the next read. Metadata works the other way: the
 * constructor calls AddMetaDataEntries once, and that method hands every value to BaseBrand
 * through AddMetaData. Those values are the telecare display ids, support links, the mail mapping,
 * two count thresholds, the assistant glyph and a newly built Wellbeing requirements object.
 */
using System.Collections.Generic;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes;
using Component.Branding.Brands.Constants;
using Component.Branding.Brands.Enums;
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.Abstractions.Models.Theming;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using BrandDisplayId = Component.Branding.Abstractions.Enums.BrandDisplayId;

namespace Component.Branding.Brands;

/// <summary>
/// Brand variant with a light theme. It differs from Evvidor by adding Wellbeing, its feature
/// requirements and a DE mail override.
/// </summary>
public class Brivivia : BaseBrand
{
    /// <summary>
    /// These constants are reused by many color keys below, so changing one here changes every key
    /// that refers to it. Keys written with their own hex literal do not follow, even where the
    /// literal is the same text as a constant.
    /// </summary>
    private const string PrimaryAppColor = "#ED0400";
    private const string SecondaryAppColor = "#FFFFFF";
    private const string PrimaryContentColor = "#000000";
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    private const string DarkGray = "#515151";
    /// <summary>
    /// The escape is one character in Unicode's Private Use Area, so it only shows as intended with
    /// a font that maps that code point. It is stored under the Assistant metadata key, not in the
    /// color map.
    /// </summary>
    private const string AssistantIcon = "\uE90C";
    private const string TertiaryAppColor = "#FF0000";
    private const string ListItemColor = "#FFFFFF";

    /// <summary>
    /// These values match Evvidor's 25 and 340.
    /// </summary>
    private readonly int _appStartThreshold = 25;

    /// <summary>
    /// These ids are registered under TelecareBrandDisplayIds when an instance is constructed.
    /// Because a HashSet initializer calls Add, a repeated id would quietly collapse to one entry
    /// instead of failing.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new()
    {
        BrandDisplayId.SiGNIAnova,
        BrandDisplayId.SiGNIAstyle,
        BrandDisplayId.SiGNIAloop,
        BrandDisplayId.SiGNIAprimo,
        BrandDisplayId.SiGNIApure
    };

    /// <summary>
    /// It is readonly with an initializer, like _appStartThreshold, so it already holds 340 when
    /// the constructor body reads it.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// C# runs field initializers before the constructor body, so the telecare set and both
    /// thresholds are filled by the time AddMetaDataEntries reads them. If their assignment moved
    /// into the constructor after this call, a null set and two zeros would be registered instead.
    /// </summary>
    public Brivivia() => AddMetaDataEntries();

    /// <summary>
    /// The collection initializer calls Add for each entry, so a repeated key throws on every read.
    /// That includes a string literal key that matches a ColorName member's name. Keys come from
    /// two sources, ColorName.ToString() and plain strings, and both sit in the same map, so
    /// consumers have to look up the literal ones by their exact spelling.
    /// </summary>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>
    {
        { ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
        { ColorName.BlueToothSwitchOffColor.ToString(), "#CFCFCF" },
        { ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
        { ColorName.PrimaryTextColor.ToString(), "#FFFFFF" },
        { ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
        { ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
        { ColorName.TertiaryAppColor.ToString(), TertiaryAppColor },
        { ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
        { ColorName.PrimaryContentTextColor.ToString(), PrimaryContentColor },
        { ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
        { ColorName.WelcomeScreenTextColor.ToString(), PrimaryContentColor },
        { ColorName.WelcomeScreenButtonColor.ToString(), TertiaryAppColor},
        { ColorName.WelcomeScreenButtonTextColor.ToString(), SecondaryAppColor},
        { ColorName.WelcomeScreenCheckBoxColor.ToString(), TertiaryAppColor},
        { ColorName.HiSelectionHighlightColor.ToString(), TertiaryAppColor},
        { ColorName.OnBoardingBackgroundColor.ToString(), SecondaryAppColor},
        { ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor},
        { ColorName.OnBoardingAccentColor.ToString(), TertiaryAppColor},
        { ColorName.OnBoardingIconBackgroundColor.ToString(), TertiaryAppColor},
        { ColorName.OnBoardingAppBackgroundColor.ToString(), "#00FFFFFF"},
        { ColorName.PrimaryAppBackgroundColor.ToString(), PrimaryAppBackgroundColor },
        { ColorName.NavigationBarColor.ToString(), PrimaryAppBackgroundColor },
        { ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },
        { ColorName.DhSliderTrackColor.ToString(), "#A9A9A9" },
        { "RatingAlertBackgroundColor", "#5566ed" },
        { ColorName.ProgressBarUnfinishedColor.ToString(), "#D5D5D5" },
        { ColorName.StatusErrorBaseColor.ToString(), "#E1243F" },
        { ColorName.TertiaryBorderColor.ToString(), "#D6D6D6" },
        { ColorName.RatingIconDefaultColor.ToString(), "#AAAAAA" },
        { ColorName.StatusSuccessBaseColor.ToString(), "#008858" },
        { ColorName.DhThumbFillColor.ToString(), PrimaryAppColor },
        { ColorName.DhThumbBorderColor.ToString(), "#848484" },
        { ColorName.DhThumbShadowColor.ToString(), "#33000000" },
        { ColorName.ActiveBackgroundColor.ToString(), PrimaryAppColor },
        { ColorName.ActiveBackgroundColorLight.ToString(), "#F68A88" },
        { ColorName.ActiveTextColor.ToString(), "#FFFFFF" },
        { ColorName.PrimaryContentBackground.ToString(), PrimaryAppBackgroundColor },
        { ColorName.SecondaryContentBackground.ToString(), "#FFFFFF" },
        { ColorName.SliderTextColor.ToString(), "#FFFFFF" },
        { ColorName.SliderMaxTrackColor.ToString(), DarkGray },
        { ColorName.SliderMinTrackColor.ToString(), PrimaryAppColor },
        { ColorName.HighlightedColor.ToString(), PrimaryContentColor },
        { ColorName.ProgramIconColor.ToString(), DarkGray },
        { ColorName.PrimaryBorderColor.ToString(), "#FFFFFF" },
        { ColorName.SecondaryBorderColor.ToString(), PrimaryAppBackgroundColor },
        { ColorName.StatusWarningColor.ToString(), "#FFBE42" },
        { ColorName.TertiaryContentBackground.ToString(), "#FFFFFF" },
        { ColorName.RatingOptionsTextColor.ToString(), "#FFFFFF" },
        { ColorName.RatingOptionsBorderColor.ToString(), DarkGray },
        { ColorName.RatingOptionsBackgroundColor.ToString(), DarkGray },
        { ColorName.RatingOptionsUnSelectedColor.ToString(), DarkGray },
        { ColorName.ChatSendButtonColor.ToString(), "#FFFFFF" },
        { ColorName.ChatSendButtonBackgroundColor.ToString(), "#ED0400" },
        { ColorName.HighLightedTodaysColor.ToString(), "#D6D6D6" },
        { ColorName.UserChatBubbleColor.ToString(), "#615E66" },
        { ColorName.ListSeperator.ToString(), "#D6D6D6" },
        { "ConnectionHeaderBackgroundColor", "#C1C1C1" },
        { ColorName.HomeScreenBackgroundColor.ToString(), "#FFFFFF" },
        { ColorName.ListBackgroundColor.ToString(), "#FFFFFF" },
        { ColorName.PrimaryShadow.ToString(), "#BFA1A1" },
        { ColorName.SecondaryShadow.ToString(), "#848484" },
        { ColorName.ItemSeparatorColor.ToString(), "#D5D5D5" },
        { ColorName.NeutralDarkColor.ToString(), DarkGray },
        { ColorName.ListItemColor.ToString(), ListItemColor},

        { "ConsentButtonContainerColor", PrimaryAppBackgroundColor},
        { ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor},
        { "ConsentContentTextColor", DarkGray},
        { "IconColor", PrimaryContentColor},
        { "CountryPickerBorderColor", "#AAAAAA"},
        { "CountrySearchBackgroundColor", "#FFFFFF" },
        { "CountrySearchBarBackgroundColor", "#efeff0" },
        { "CountrySearchBarTextColor", "#7e7e83" },
        { "ConsentSwitchBackgrundColor", "#FFFFFF"},
        { "ConsentSwitchToggleOffColor", "#D3D3D6"},
        { "ConsentImageColor", PrimaryAppColor},
        { "WhiteColor", "#FFFFFF"},
        { "PrivacyManagementSettingsListColor", "#FFFFFF"},
        { "ConsentButtonBackgroundColor", "#FFFFFF"},
        { "LanguageSearchBarBackgroundColor", "#e2e2e3"},
        { "DialogAndPopupColor", PrimaryAppBackgroundColor},
        { "CountryPickerTextColor", PrimaryContentColor},
        { "FrameIconBackgroundColor", "#F7CBCA"}
    };

    /// <summary>
    /// Features left out of this map, such as OfflineLessons, are simply absent rather than false.
    /// Evvidor lists OfflineLessons explicitly as false. Wellbeing, D11MaskModeSupported,
    /// UseDigitalAssistantNoSolutionHandler and VolumeControlWaves are switched on here but not in
    /// Evvidor.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
    {
        { ToggleFeatureConstantKeys.Telecare, true },
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.DigitalAssistant, true },
        { ToggleFeatureConstantKeys.MaskMode, true },
        { ToggleFeatureConstantKeys.D11MaskModeSupported, true },
        { ToggleFeatureConstantKeys.RunPairing, true },
        { ToggleFeatureConstantKeys.BluetoothPairing, true },
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
        { ToggleFeatureConstantKeys.CeMarking, true },
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, false },
        { ToggleFeatureConstantKeys.ConnectDaToTelecare, true },
        { ToggleFeatureConstantKeys.UseDigitalAssistantNoSolutionHandler, true },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.WebSupport, true },
        { ToggleFeatureConstantKeys.Wellbeing, true },
        { ToggleFeatureConstantKeys.UserGuide, true},
        { ToggleFeatureConstantKeys.UserRatingRequest, true },
        { ToggleFeatureConstantKeys.ForegroundService, true },
        { ToggleFeatureConstantKeys.VolumeControlWaves, true },
        { ToggleFeatureConstantKeys.StreamingControlWaves, true },
        { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
        { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true }
    };

    /// <summary>
    /// A new instance is created on each read. These identifiers must stay distinct from
    /// Evvidor's.
    /// </summary>
    public override BrandInfo BrandInfo => new()
    {
        BrandIdentifier = 0,
        MfBrandIdentifier = 4,
        DisplayId = 2,
        AppRecord = 0
    };

    /// <summary>
    /// This builds no object of its own and returns whatever BriviviaPalette.ColorPalette currently
    /// holds, unlike the Colors and ToggleFeatures maps above.
    /// </summary>
    public override IColorPalette ColorPalette => BriviviaPalette.ColorPalette;

    /// <summary>
    /// It is public, so a second call after construction repeats all nine registrations, and the
    /// result then depends on how AddMetaData treats a key it already holds. The order here is the
    /// order in which keys reach BaseBrand.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "APP_STORE_ID_PLACEHOLDER");
        // The field's set object itself is passed, not a new set built for the call.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        AddMetaData(MetaDataConstantKeys.FaqUrl, "https://www.hearing-brand-two.example/support/faq/");
        AddMetaData(MetaDataConstantKeys.HowToVideoUrl, "https://www.hearing-brand-two.example/support/how-to-videos/");
        // The shared default country mapping is the starting point, and only the entry for country
        // code "DE" gets a different mail value. Every other country keeps the default.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.OverrideSupportMailMapping(
            CountryToSupportMailMappings.Default, "DE", "apps.germany@hearing-vendor.example"));
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        AddMetaData(MetaDataConstantKeys.Assistant, AssistantIcon);
        // The requirements object is built once per brand instance, during construction, and not
        // on each metadata read.
        AddMetaData(MetaDataConstantKeys.WellbeingFeatureRequirements, GenerateWellbeingFeatureRequirements());
    }

    /// <summary>
    /// It builds a fresh WellbeingFeatureRequirements on each call; the only caller is
    /// AddMetaDataEntries.
    /// </summary>
    private WellbeingFeatureRequirements GenerateWellbeingFeatureRequirements()
    {
        var wellbeingFeatureRequirements = new WellbeingFeatureRequirements
        {
            MinimumPlatform = Platform.Brivivia,
            MotionSensor = true,
            MinimumFirmwareVersion = new System.Version(10, 40, 40),
            SupportedBrandsIds = { Brand.Brivivia },
            IsDataReadoutProgressAvailable = true,
            IsDistanceAndCalorieTrackingAvailable = true,
            WellbeingTheme = new WellbeingTheme(ColorScheme.Original, GraphicScheme.Original)
        };

        return wellbeingFeatureRequirements;
    }
}
