/*
 * Defines the BelroTo brand: hex colors keyed by ColorName member names or literal strings,
 * feature toggles, a shared color palette, brand identifiers, and metadata registered when an
 * instance is built. Colors, ToggleFeatures and BrandInfo are expression-bodied properties, so
 * each read builds a new object, and changes a caller makes to one result are not seen on the next
 * read. Dictionary collection initializers call Add, so if a literal key such as "IconColor" ever
 * matched a ColorName member's name, reading Colors would throw ArgumentException. Metadata is the
 * only per-instance state: field initializers fill the telecare set and thresholds first, then the
 * constructor body copies them into the base MetaData dictionary.
 */
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Brands.ColorPalettes;
using Component.Branding.Brands.Enums;
using Component.Branding.Brands.Constants;

namespace Component.Branding.Brands;

/// <summary>
///     This is the Brand class for BelroTo.
/// </summary>
public class BelroTo : BaseBrand
{
    #region Colors

    /// <summary>
    /// Feeds about a dozen color keys, including PrimaryAppColor, TertiaryAppColor, the welcome
    /// button and checkbox, onboarding accent and icon background, slider thumb fill, active
    /// background, slider min track, chat send background and consent image, so changing it
    /// recolors all of them together.
    /// </summary>
    private const string PrimaryAppColor = "#001489";
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Used for the PrimaryContentColor, welcome and onboarding text, navigation bar text,
    /// highlighted, dialog icon, IconColor and CountryPickerTextColor keys.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Shared by the PrimaryAppBackgroundColor, NavigationBarColor, PrimaryContentBackground,
    /// SecondaryBorderColor and DialogAndPopupColor keys.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Drives the three RatingOptions border, background and unselected keys plus
    /// UserChatBubbleColor. The TertiaryAppColor key itself takes PrimaryAppColor, so editing this
    /// constant leaves that key unchanged.
    /// </summary>
    private const string TertiaryAppColor = "#53545A";
    /// <summary>
    /// Used for SliderMaxTrackColor, ProgramIconColor, NeutralDarkColor and
    /// ConsentContentTextColor.
    /// </summary>
    private const string DarkGray = "#515151";
    private const string ListItemColor = "#FFFFFF";

    #endregion Colors

    /// <summary>
    ///     This method is used to get the Branding colors for the current branding
    /// </summary>
    /// <value>Dictionary with uppercase names as keys and hex-rbg as the actual colors</value>
    public override IDictionary<string, string> Colors => new Dictionary<string, string>
    {
        { ColorName.BlueToothSwitchOnColor.ToString(), (string)"#34C759" },
        { ColorName.BlueToothSwitchOffColor.ToString(), (string)"#CFCFCF" },
        { ColorName.PrimaryContentColor.ToString(), (string)PrimaryContentColor },
        { ColorName.PrimaryTextColor.ToString(), (string)"#FFFFFF" },

        { ColorName.PrimaryAppColor.ToString(), (string)PrimaryAppColor },
        { ColorName.SecondaryAppColor.ToString(), (string)"#FFFFFF" },
        { ColorName.TertiaryAppColor.ToString(), (string)PrimaryAppColor },

        { ColorName.ControlEventsColor.ToString(), (string)"#6F6F6E" },

        { ColorName.PrimaryContentTextColor.ToString(), (string)"#333333" },
        { ColorName.PrimaryBackgroundControlsColor.ToString(), (string)"#C1C1C1" },

        { ColorName.WelcomeScreenTextColor.ToString(), (string)PrimaryContentColor },
        { ColorName.WelcomeScreenButtonColor.ToString(), (string)PrimaryAppColor },
        { ColorName.WelcomeScreenButtonTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.WelcomeScreenCheckBoxColor.ToString(), (string)PrimaryAppColor },
        { ColorName.HiSelectionHighlightColor.ToString(), (string)PrimaryAppColor },

        { ColorName.OnBoardingBackgroundColor.ToString(), (string)"#FFFFFF" },
        { ColorName.OnBoardingTextColor.ToString(), (string)PrimaryContentColor },
        { ColorName.OnBoardingAccentColor.ToString(), (string)PrimaryAppColor },
        { ColorName.OnBoardingIconBackgroundColor.ToString(), (string)PrimaryAppColor },
        { ColorName.OnBoardingAppBackgroundColor.ToString(), (string)"#00FFFFFF" },

        { ColorName.PrimaryAppBackgroundColor.ToString(), (string)PrimaryAppBackgroundColor },
        { ColorName.NavigationBarColor.ToString(), (string)PrimaryAppBackgroundColor },
        { ColorName.NavigationBarTextColor.ToString(), (string)PrimaryContentColor },

        { ColorName.DhSliderTrackColor.ToString(), (string)"#A9A9A9" },
        { "RatingAlertBackgroundColor", (string)"#5566ed" },
        { ColorName.ProgressBarUnfinishedColor.ToString(), (string)"#CDCDD1" },
        { ColorName.StatusErrorBaseColor.ToString(), (string)"#B73D2E" },
        { ColorName.TertiaryBorderColor.ToString(), (string)"#D5D5D5" },
        { ColorName.RatingIconDefaultColor.ToString(), (string)"#AAAAAA" },
        { ColorName.StatusSuccessBaseColor.ToString(), (string)"#31A752" },
        { ColorName.DhThumbFillColor.ToString(), (string)PrimaryAppColor },
        { ColorName.DhThumbBorderColor.ToString(), (string)"#848484" },
        { ColorName.DhThumbShadowColor.ToString(), (string)"#33000000" },
        { ColorName.ActiveBackgroundColor.ToString(), (string)PrimaryAppColor },
        { ColorName.ActiveBackgroundColorLight.ToString(), (string)"#838CC5" },
        { ColorName.ActiveTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.PrimaryContentBackground.ToString(), (string)PrimaryAppBackgroundColor },
        { ColorName.SecondaryContentBackground.ToString(), (string)"#FFFFFF" },
        { ColorName.SliderTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.SliderMaxTrackColor.ToString(), (string)DarkGray },
        { ColorName.SliderMinTrackColor.ToString(), (string)PrimaryAppColor },
        { ColorName.HighlightedColor.ToString(), (string)PrimaryContentColor },
        { ColorName.ProgramIconColor.ToString(), (string)DarkGray },
        { ColorName.PrimaryBorderColor.ToString(), (string)"#FFFFFF" },
        { ColorName.SecondaryBorderColor.ToString(), (string)PrimaryAppBackgroundColor },
        { ColorName.StatusWarningColor.ToString(), (string)"#AF7C0A" },
        { ColorName.TertiaryContentBackground.ToString(), (string)"#FFFFFF" },
        { ColorName.RatingOptionsTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.RatingOptionsBorderColor.ToString(), (string)TertiaryAppColor },
        { ColorName.RatingOptionsBackgroundColor.ToString(), (string)TertiaryAppColor },
        { ColorName.RatingOptionsUnSelectedColor.ToString(), (string)TertiaryAppColor },
        { ColorName.ChatSendButtonColor.ToString(), (string)"#FFFFFF" },
        { ColorName.ChatSendButtonBackgroundColor.ToString(), (string)PrimaryAppColor },
        { ColorName.HighLightedTodaysColor.ToString(), (string)"#D6D6D6" },
        { ColorName.UserChatBubbleColor.ToString(), (string)TertiaryAppColor },
        { ColorName.ListSeperator.ToString(), (string)"#D6D6D6" },
        { "ConnectionHeaderBackgroundColor", (string)"#C1C1C1" },
        { ColorName.HomeScreenBackgroundColor.ToString(), (string)"#FFFFFF" },
        { ColorName.ListBackgroundColor.ToString(), (string)"#FFFFFF" },
        { ColorName.PrimaryShadow.ToString(),(string)"#ACB0C7" },
        { ColorName.SecondaryShadow.ToString(), (string)"#848484" },
        { ColorName.ItemSeparatorColor.ToString(), (string)"#D5D5D5" },
        { ColorName.NeutralDarkColor.ToString(), (string)DarkGray },
        { ColorName.DialogAndPopUpPageIconColor.ToString(), (string)PrimaryContentColor },
        { ColorName.ListItemColor.ToString(), (string)"#FFFFFF" },        
        { "ConsentContentTextColor", (string) DarkGray },
        { "IconColor", (string) PrimaryContentColor },
        { "CountryPickerBorderColor", (string) "#AAAAAA" },
        { "CountrySearchBackgroundColor", (string) "#FFFFFF" },
        { "CountrySearchBarBackgroundColor", (string) "#efeff0" },
        { "CountrySearchBarTextColor", (string) "#a0a0a3" },
        { "ConsentSwitchBackgrundColor", (string) "#FFFFFF" },
        { "ConsentSwitchToggleOffColor", (string) "#D3D3D6" },
        { "ConsentImageColor", (string) PrimaryAppColor },
        { "WhiteColor", (string) "#FFFFFF" },
        { "PrivacyManagementSettingsListColor", (string) "#FFFFFF" },
        { "ConsentButtonBackgroundColor", (string) "#FFFFFF" },
        { "LanguageSearchBarBackgroundColor", (string) "#e2e2e3" },
        { "DialogAndPopupColor", (string) PrimaryAppBackgroundColor },
        { "CountryPickerTextColor", (string) PrimaryContentColor }
    };

    /// <summary>
    ///     This method is used to get toggle features for the current branding
    /// </summary>
    /// <value>Dictionary with uppercase names as keys and the feature toggle (true/false) as value</value>
    public override IDictionary<string, bool> ToggleFeatures => new Dictionary<string, bool>
    {
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.BluetoothPairing, true },
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
        { ToggleFeatureConstantKeys.RunPairing, true },
        { ToggleFeatureConstantKeys.OfflineLessons, false },
        { ToggleFeatureConstantKeys.CeMarking, true },
        { ToggleFeatureConstantKeys.MaskMode, true },
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.Telecare, true },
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
    /// Gets the color palette for this brand
    /// </summary>
    public override IColorPalette ColorPalette => BelroToPalette.ColorPalette;

    /// <summary>
    ///     This method is used to get the BrandInfo for the current branding
    /// </summary>
    public override BrandInfo BrandInfo => new BrandInfo
    {
        BrandIdentifier = 3,
        MfBrandIdentifier = 6,
        DisplayId = (int)BrandDisplayId.BelroToInternational,
        AppRecord = 6
    };

    /// <summary>
    /// Stored in MetaData under TelecareBrandDisplayIds. It holds nine display ids, among them this
    /// brand's own BrandInfo DisplayId, BelroToInternational, and one HansaBothear id. It is a
    /// HashSet, so a repeated entry would collapse into one. As a field initializer it is filled
    /// before the constructor body runs, so the metadata entry is never null.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
    {
        BrandDisplayId.BelroToInternational,
        BrandDisplayId.BelroToMontauk,
        BrandDisplayId.BelroToBeru,
        BrandDisplayId.BelroToFerris,
        BrandDisplayId.BelroToNautilus,
        BrandDisplayId.HansaBothearFerris,
        BrandDisplayId.BelroToVix,
        BrandDisplayId.BelroToMistralCetti,
        BrandDisplayId.BelroToCarmel
    };
    /// <summary>
    /// Registered under AppStartCountThreshold. AddMetaData stores it as a boxed int, so readers
    /// must unbox it as int.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Registered under VolumeStartCountThreshold, boxed the same way as the app start threshold.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Executes the AddMetaDataEntries method
    /// </summary>
    public BelroTo() => AddMetaDataEntries();

    /// <summary>
    /// Method to add all the meta data
    /// </summary>
    public void AddMetaDataEntries()
    {
        // AddMetaData forwards to Dictionary.Add, which throws ArgumentException on a duplicate
        // key. The constructor already runs this method once, so calling it again on the same
        // instance fails here at the first key.
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "YOUR_IOS_APP_ID");
        // The set is stored as object, so readers get it back untyped and must cast it to a type
        // the set implements before they can test membership.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // Builds the sales-market mail mapping from the Default mapping with the "DE" entry
        // replaced by a brand-specific address. It is computed once per instance, at construction.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, 
            CountryToSupportMailMappings.OverrideSupportMailMapping(CountryToSupportMailMappings.Default, "DE", "kundenservice@support-desk.example"));
        // The two thresholds are added last. Once the constructor finishes, all five metadata keys
        // are present.
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
