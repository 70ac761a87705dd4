/*
 * Defines the Telravio brand: hex colors keyed by ColorName member names or literal strings,
 * feature toggles, a palette shared under the TelravioFenroRen name, brand identifiers for the
 * FenroRen display id, and metadata added at construction. Compared with BelroTo, it adds
 * PrimaryAppColorLight and BannerErrorBackgroundColor, uses white welcome-screen text, and enables
 * ZoomAndRelax and MyMode. Colors, ToggleFeatures and BrandInfo build new objects on every read,
 * so callers cannot change this brand's values through them. A literal key that matched a
 * ColorName member's name would make reading Colors throw ArgumentException, because the
 * collection initializer calls Add. Field initializers set the telecare set and thresholds before
 * the constructor body copies them into MetaData.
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
///     This is the Brand class for Telravio.
/// </summary>
public class Telravio : BaseBrand
{
    #region Colors

    /// <summary>
    /// Feeds the PrimaryAppColor, TertiaryAppColor, selection highlight, onboarding accent and icon
    /// background, slider thumb fill, active background, slider min track, chat send background and
    /// consent image keys. WelcomeScreenButtonColor has its own literal, so changing this constant
    /// leaves the welcome button unchanged.
    /// </summary>
    private const string PrimaryAppColor = "#025C9D";
    private const string SecondaryAppColor = "#FFFFFF";
    /// <summary>
    /// Used for the PrimaryContentColor, onboarding text, navigation bar text, highlighted, dialog
    /// icon, IconColor and CountryPickerTextColor keys. Here WelcomeScreenTextColor is a white
    /// literal rather than this constant.
    /// </summary>
    private const string PrimaryContentColor = "#000000";
    /// <summary>
    /// Shared by the PrimaryAppBackgroundColor, NavigationBarColor, PrimaryContentBackground,
    /// SecondaryBorderColor and DialogAndPopupColor keys.
    /// </summary>
    private const string PrimaryAppBackgroundColor = "#F1F1F1";
    /// <summary>
    /// Besides SliderMaxTrackColor, ProgramIconColor, NeutralDarkColor and ConsentContentTextColor,
    /// it also colors the three RatingOptions keys, because this brand declares no separate
    /// tertiary constant.
    /// </summary>
    private const string DarkGray = "#515151";
    private const string ListItemColor = "#FFFFFF";

    #endregion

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

        { ColorName.WelcomeScreenTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.WelcomeScreenButtonColor.ToString(), (string)"#005C9E" },
        { ColorName.WelcomeScreenButtonTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.WelcomeScreenCheckBoxColor.ToString(), (string)"#FFFFFF" },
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
        { ColorName.ProgressBarUnfinishedColor.ToString(), (string)"#D5D5D5" },
        { ColorName.StatusErrorBaseColor.ToString(), (string)"#E1243F" },
        { ColorName.TertiaryBorderColor.ToString(), (string)"#D5D5D5" },
        { ColorName.RatingIconDefaultColor.ToString(), (string)"#AAAAAA" },
        { ColorName.StatusSuccessBaseColor.ToString(), (string)"#008858" },
        { ColorName.DhThumbFillColor.ToString(), (string)PrimaryAppColor },
        { ColorName.DhThumbBorderColor.ToString(), (string)"#848484" },
        { ColorName.DhThumbShadowColor.ToString(), (string)"#33000000" },
        { ColorName.ActiveBackgroundColor.ToString(), (string)PrimaryAppColor },
        { ColorName.ActiveBackgroundColorLight.ToString(), (string)"#639AC3" },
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
        { ColorName.StatusWarningColor.ToString(), (string)"#FFBE42" },
        { ColorName.TertiaryContentBackground.ToString(), (string)"#FFFFFF" },
        { ColorName.RatingOptionsTextColor.ToString(), (string)"#FFFFFF" },
        { ColorName.RatingOptionsBorderColor.ToString(), (string)DarkGray },
        { ColorName.RatingOptionsBackgroundColor.ToString(), (string)DarkGray },
        { ColorName.RatingOptionsUnSelectedColor.ToString(), (string)DarkGray },
        { ColorName.ChatSendButtonColor.ToString(), (string)"#FFFFFF" },
        { ColorName.ChatSendButtonBackgroundColor.ToString(), (string)PrimaryAppColor },
        { ColorName.HighLightedTodaysColor.ToString(), (string)"#D6D6D6" },
        { ColorName.UserChatBubbleColor.ToString(), (string)"#615E66" },
        { ColorName.ListSeperator.ToString(), (string)"#D6D6D6" },
        { "ConnectionHeaderBackgroundColor", (string)"#C1C1C1" },
        { ColorName.HomeScreenBackgroundColor.ToString(), (string)"#FFFFFF" },
        { ColorName.PrimaryAppColorLight.ToString(), (string)"#336BB1E1" },
        { ColorName.ListBackgroundColor.ToString(), (string)"#FFFFFF" },
        { ColorName.PrimaryShadow.ToString(),(string)"#ADBBC5" },
        { ColorName.SecondaryShadow.ToString(), (string)"#848484" },
        { ColorName.ItemSeparatorColor.ToString(), (string)"#D5D5D5" },
        { ColorName.NeutralDarkColor.ToString(), (string)DarkGray },
        { ColorName.DialogAndPopUpPageIconColor.ToString(), (string)PrimaryContentColor },
        { ColorName.BannerErrorBackgroundColor.ToString(), (string)"#E1243F" },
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
        { ToggleFeatureConstantKeys.Telecare, true },
        { ToggleFeatureConstantKeys.QRCode, true },
        { ToggleFeatureConstantKeys.ZoomAndRelax, true },
        { ToggleFeatureConstantKeys.BluetoothPairing, true },
        { ToggleFeatureConstantKeys.ShowSetupSelectionPage, true },
        { ToggleFeatureConstantKeys.CeMarking, true },
        { ToggleFeatureConstantKeys.UserCanDecoupleVolumeSlider, true },
        { ToggleFeatureConstantKeys.SendLogs, false },
        { ToggleFeatureConstantKeys.HandsFree, false },
        { ToggleFeatureConstantKeys.CallControl, true },
        { ToggleFeatureConstantKeys.MyMode, true },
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
    public override IColorPalette ColorPalette => TelravioFenroRenPalette.ColorPalette;

    /// <summary>
    ///     This method is used to get the BrandInfo for the current branding
    /// </summary>
    public override BrandInfo BrandInfo => new BrandInfo
    {
        BrandIdentifier = 0,
        DisplayId = (int)BrandDisplayId.FenroRen,
        AppRecord = 3
    };

    /// <summary>
    /// This set is stored in MetaData under TelecareBrandDisplayIds. This brand lists only its own
    /// display id, FenroRen, the same id used in BrandInfo.
    /// </summary>
    private readonly HashSet<BrandDisplayId> _telecareBrandDisplayIds = new HashSet<BrandDisplayId>
    {
        BrandDisplayId.FenroRen
    };

    /// <summary>
    /// Registered under AppStartCountThreshold as a boxed int. Readers must unbox it as int, since
    /// unboxing to another numeric type throws InvalidCastException.
    /// </summary>
    private readonly int _appStartThreshold = 25;
    /// <summary>
    /// Registered under VolumeStartCountThreshold, boxed in the same way.
    /// </summary>
    private readonly int _volumeStartCountThreshold = 340;

    /// <summary>
    /// Executes the AddMetaDataEntries method
    /// </summary>
    public Telravio() => AddMetaDataEntries();
    
    /// <summary>
    /// Method to add all the meta data
    /// </summary>
    public void AddMetaDataEntries()
    {
        // Every call goes through Dictionary.Add, so running this method a second time on one
        // instance throws ArgumentException at this first key. The constructor already runs it
        // once.
        AddMetaData(MetaDataConstantKeys.RateTheAppiOSId, "YOUR_IOS_APP_ID");
        // Stores the one-element set as object. Readers must cast it back before checking whether
        // a display id is included.
        AddMetaData(MetaDataConstantKeys.TelecareBrandDisplayIds, _telecareBrandDisplayIds);
        // Unlike BelroTo, this brand passes its named mapping through directly, without overriding
        // any country entry.
        AddMetaData(MetaDataConstantKeys.SalesMarketMailIds, CountryToSupportMailMappings.TelravioFenroRen);
        // The thresholds are added last, after the identifiers and mail mapping. Once construction
        // finishes, all five keys exist.
        AddMetaData(MetaDataConstantKeys.AppStartCountThreshold, _appStartThreshold);
        // The final key. Callers can read any of the five entries as soon as the constructor
        // returns.
        AddMetaData(MetaDataConstantKeys.VolumeStartCountThreshold, _volumeStartCountThreshold);
    }
}
