/*
 * Defines a second concrete brand built on the same BaseBrand pattern as Brivivia: fixed color and
 * feature maps, identifiers, a palette, and metadata that the constructor registers once through
 * AddMetaData. Colors, ToggleFeatures and BrandInfo are rebuilt on each read, while the metadata
 * lives on the instance from construction onward. It has its own telecare display ids, glyph and
 * links. It registers no Wellbeing requirements, and its feature map has no Wellbeing entry.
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
using BrandDisplayId = Component.Branding.Abstractions.Enums.BrandDisplayId;

namespace Component.Branding.Brands;

/// <summary>
/// Each instance fills its own metadata in its constructor, so two Evvidor objects each register
/// the same eight entries separately.
/// </summary>
public class Evvidor : BaseBrand
{
    /// <summary>
    /// Constant names match Brivivia's where both define one, but the values differ, so a key that
    /// uses a constant in both brands can still resolve to different colors. Gray, BlackColor and
    /// ContentBackgroundColor exist only here.
    /// </summary>
    private const string PrimaryAppColor = "#F8E600";
    private const string SecondaryAppColor = "#202020";
    private const string PrimaryContentColor = "#FFFFFF";
    private const string PrimaryAppBackgroundColor = "#121212";
    private const string ContentBackgroundColor = "#222222";
    private const string BlackColor = "#000000";
    /// <summary>
    /// This is a different Private Use Area code point from Brivivia's assistant glyph, so the font
    /// in use has to map this one as well.
    /// </summary>
    private const string AssistantIcon = "\uE91D";
    private const string DarkGray = "#515151";
    private const string Gray = "#404040";
    private const string ListItemColor = "#121212";

    /// <summary>
    /// This set holds four display ids, none of them in Brivivia's set. Duplicates would collapse,
    /// because the initializer calls HashSet.Add.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new()
    {
        BrandDisplayId.ReXTONsoundHC,
        BrandDisplayId.ReXTONrelaxHC,
        BrandDisplayId.ReXTONloopHC,
        BrandDisplayId.ReXTONquadro
    };

    /// <summary>
    /// Brivivia uses the same two thresholds. Keep them in step unless the brands are meant to
    /// differ.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Like the other readonly fields, this is assigned before the constructor body runs.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Field initializers have already run when this call happens, so the telecare set and
    /// thresholds hold their values rather than defaults.
    /// </summary>
    public Evvidor() => AddMetaDataEntries();

    /// <summary>
    /// A repeated key in this initializer throws on every read. This map also carries
    /// CountryPickerBackgroundColor and ConsentSwitchToggleOnColor, which Brivivia's map lacks, so
    /// a lookup by those names finds an entry for this brand only. The literal-keyed entries have
    /// to be looked up by their exact spelling, typos included.
    /// </summary>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>
    {
        { ColorName.BlueToothSwitchOnColor.ToString(), "#34C759" },
        { ColorName.BlueToothSwitchOffColor.ToString(), "#757575" },
        { ColorName.PrimaryContentColor.ToString(), PrimaryContentColor },
        { ColorName.PrimaryTextColor.ToString(), BlackColor },
        { ColorName.PrimaryAppColor.ToString(), PrimaryAppColor },
        { ColorName.SecondaryAppColor.ToString(), SecondaryAppColor },
        { ColorName.TertiaryAppColor.ToString(), PrimaryContentColor },
        { ColorName.ControlEventsColor.ToString(), "#6F6F6E" },
        { ColorName.PrimaryContentTextColor.ToString(), PrimaryContentColor },
        { ColorName.PrimaryBackgroundControlsColor.ToString(), "#C1C1C1" },
        { ColorName.WelcomeScreenTextColor.ToString(), PrimaryContentColor },
        { ColorName.WelcomeScreenButtonColor.ToString(), PrimaryAppColor },
        { ColorName.WelcomeScreenButtonTextColor.ToString(), BlackColor },
        { ColorName.WelcomeScreenCheckBoxColor.ToString(), PrimaryAppColor },
        { ColorName.HiSelectionHighlightColor.ToString(), PrimaryAppColor },
        { ColorName.OnBoardingBackgroundColor.ToString(), "#121212" },
        { ColorName.OnBoardingTextColor.ToString(), PrimaryContentColor },
        { ColorName.OnBoardingAccentColor.ToString(), PrimaryAppColor },
        { ColorName.OnBoardingIconBackgroundColor.ToString(), "#00FFFFFF" },
        { ColorName.OnBoardingAppBackgroundColor.ToString(), "#121212" },
        { ColorName.PrimaryAppBackgroundColor.ToString(), "#121212" },
        { ColorName.NavigationBarColor.ToString(), "#121212" },
        { ColorName.NavigationBarTextColor.ToString(), PrimaryContentColor },
        { ColorName.DhSliderTrackColor.ToString(), "#606060" },
        { "RatingAlertBackgroundColor", "#5566ed" },
         { ColorName.ProgressBarUnfinishedColor.ToString(), ContentBackgroundColor },
        { ColorName.StatusErrorBaseColor.ToString(), "#E1243F" },
        { ColorName.TertiaryBorderColor.ToString(), DarkGray },
        { ColorName.RatingIconDefaultColor.ToString(), DarkGray },
        { ColorName.StatusSuccessBaseColor.ToString(), "#008858" },
        { ColorName.DhThumbFillColor.ToString(), SecondaryAppColor},
        { ColorName.DhThumbBorderColor.ToString(), "#FFF45D" },
        { ColorName.DhThumbShadowColor.ToString(), "#94000000" },
        { ColorName.ActiveBackgroundColor.ToString(), "#47430A" },
        { ColorName.ActiveBackgroundColorLight.ToString(), "#47430A" },
        { ColorName.ActiveTextColor.ToString(), PrimaryAppColor },
        { ColorName.PrimaryContentBackground.ToString(), ContentBackgroundColor},
        { ColorName.SecondaryContentBackground.ToString(), "#282828" },
        { ColorName.SliderTextColor.ToString(), PrimaryAppColor},
        { ColorName.SliderMaxTrackColor.ToString(), "#606060"},
        { ColorName.SliderMinTrackColor.ToString(), "#A79B01" },
        { ColorName.HighlightedColor.ToString(), PrimaryContentColor},
        { ColorName.ProgramIconColor.ToString(), "#D5D5D5"},
        { ColorName.PrimaryBorderColor.ToString(), "#2A2A2A"},
        { ColorName.SecondaryBorderColor.ToString(), PrimaryAppColor},
        { ColorName.StatusWarningColor.ToString(), "#CA8300"},
        { ColorName.TertiaryContentBackground.ToString(), ContentBackgroundColor},
        { ColorName.RatingOptionsTextColor.ToString(), PrimaryAppColor},
        { ColorName.RatingOptionsBorderColor.ToString(), PrimaryAppColor},
        { ColorName.RatingOptionsBackgroundColor.ToString(), ContentBackgroundColor},
        { ColorName.RatingOptionsUnSelectedColor.ToString(), "#AAAAAA"},
        { ColorName.ChatSendButtonColor.ToString(), PrimaryAppColor},
        { ColorName.ChatSendButtonBackgroundColor.ToString(), BlackColor },
        { ColorName.HighLightedTodaysColor.ToString(), "#29F8E600" },
        { ColorName.UserChatBubbleColor.ToString(), "#615E66" },
        { ColorName.ListSeperator.ToString(), "#606060" },
        { "ConnectionHeaderBackgroundColor", Gray },
        { ColorName.HomeScreenBackgroundColor.ToString(), "#121212" },
        { ColorName.ListBackgroundColor.ToString(), BlackColor },
        { ColorName.PrimaryShadow.ToString(), BlackColor },
        { ColorName.SecondaryShadow.ToString(), BlackColor },
        { ColorName.ItemSeparatorColor.ToString(), "#292929" },
        { ColorName.NeutralDarkColor.ToString(), "#7F7F7F" },
        { ColorName.ListItemColor.ToString(), ListItemColor},

        { "ConsentButtonContainerColor", "#282828"},
        { ColorName.DialogAndPopUpPageIconColor.ToString(), PrimaryContentColor},
        { "ConsentContentTextColor", "#AAAAAA"},
        { "IconColor", PrimaryAppColor},
        { "CountryPickerBorderColor", "#D5D5D5"},
        { "CountryPickerBackgroundColor", DarkGray},
        { "CountrySearchBackgroundColor", Gray},
        { "CountrySearchBarBackgroundColor", "#4d4d4f"},
        { "CountrySearchBarTextColor", "#acacb4"},
        { "ConsentSwitchBackgrundColor", "#121212"},
        { "ConsentSwitchToggleOnColor", ""},
        { "ConsentSwitchToggleOffColor", "#D3D3D6"},
        { "ConsentImageColor", PrimaryAppColor},
        { "WhiteColor", PrimaryContentColor},
        { "PrivacyManagementSettingsListColor", Gray},
        { "ConsentButtonBackgroundColor", "#292929"},
        { "LanguageSearchBarBackgroundColor", "#2a2a2c"},
        { "DialogAndPopupColor", Gray},
        { "CountryPickerTextColor", PrimaryContentColor},
        { "FrameIconBackgroundColor", PrimaryAppColor}
};

    /// <summary>
    /// OfflineLessons is listed as false here, whereas Brivivia leaves it out. A consumer that
    /// treats a missing key differently from false will therefore act differently for the two
    /// brands. This map has no Wellbeing, D11MaskModeSupported,
    /// UseDigitalAssistantNoSolutionHandler or VolumeControlWaves entries.
    /// </summary>
    public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
    {
        { ToggleFeatureConstantKeys.Telecare, true },
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.DigitalAssistant, true },
        { ToggleFeatureConstantKeys.BluetoothPairing, true },
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true},
        { ToggleFeatureConstantKeys.RunPairing, true },
        { ToggleFeatureConstantKeys.OfflineLessons, false },
        { ToggleFeatureConstantKeys.CeMarking, true },
        { ToggleFeatureConstantKeys.MaskMode, true },
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, false },
        { ToggleFeatureConstantKeys.ConnectDaToTelecare, true },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.UserGuide, true},
        { ToggleFeatureConstantKeys.UserRatingRequest, true },
        { ToggleFeatureConstantKeys.ForegroundService, true },
        { ToggleFeatureConstantKeys.StreamingControlWaves, true },
        { ToggleFeatureConstantKeys.TinnitusControlWaves, true },
        { ToggleFeatureConstantKeys.SoundBalanceControlWaves, true },
        { ToggleFeatureConstantKeys.WebSupport, true }
    };
    /// <summary>
    /// The palette is shared through a static member on EvvidorPalette instead of being built per
    /// instance.
    /// </summary>
    public override IColorPalette ColorPalette => EvvidorPalette.ColorPalette;

    /// <summary>
    /// A new BrandInfo is created on each read. Its numbers must match the ones the rest of the app
    /// uses for this brand, and they differ from Brivivia's (1/6/14/1 against 0/4/2/0).
    /// </summary>
    public override BrandInfo BrandInfo => new()
    {
        BrandIdentifier = 1,
        MfBrandIdentifier = 6,
        DisplayId = 14,
        AppRecord = 1
    };
    /// <summary>
    /// It makes eight registrations, one fewer than Brivivia, with no WellbeingFeatureRequirements
    /// entry. The FAQ link is added last, not third. It is public, so calling it again repeats
    /// every entry, and the result then rests on how AddMetaData handles an existing key.
    /// </summary>
    public void AddMetaDataEntries()
    {
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "APP_STORE_ID_PLACEHOLDER");
        // The field's set object itself is handed over, not a new set.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // The shared default mail mapping is registered unchanged. Brivivia passes it through an
        // override for DE instead.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.Default);
        AddMetaData(MetaDataConstantKeys.HowToVideoUrl, "https://www.hearing-brand-one.example/support/how-to-videos/");
        // Both thresholds go in as the int fields' current values, 25 and 340.
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
        // The glyph string is stored as metadata, apart from the color map.
        AddMetaData(MetaDataConstantKeys.Assistant, AssistantIcon);
        AddMetaData(MetaDataConstantKeys.FaqUrl, "https://www.hearing-brand-one.example/en/support/faq/");
    }
}
