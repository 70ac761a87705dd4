/*
 * Lists image sizes as doubles, one per icon placement across the main menu, target settings,
 * activity tiles and other screens. Each theme's constants type can then supply its own sizes.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes;

internal interface IThemableDeviceConstants
{
    double DetailedPhysicalActivityImageSize { get; }
    double MainMenuStepsImageSize { get; }
    double MainMenuMovementImageSize { get; }
    double MainMenuHearingImageSize { get; }
    double MainMenuConversationsImageSize { get; }
    double TargetSettingsStepsImageSize { get; }
    double TargetSettingsMovementImageSize { get; }
    double TargetSettingsListenImageSize { get; }
    double ActivityTileTalkTimeImageSize { get; }
    double ActivityTileHearingImageSize { get; }
    double ActivityTileMovementImageSize { get; }
    double DistanceWalkedImageSize { get; }
    double CaloriesBurnedImageSize { get; }
    double WelcomeImageSize { get; }
}
