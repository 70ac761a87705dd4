/*
 * Gives the small device variant of IThemableDeviceConstants its image sizes, with one read-only
 * property per image slot backed by a private compile-time constant. Each value is equal to or
 * below the medium variant's. For example, the welcome image drops from 200 to 160 and the main
 * menu hearing image from 105 to 85.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern.DeviceConstants
{
    internal class SmallThemableDeviceConstants : IThemableDeviceConstants
    {
        #region Const
        private const double DetailedPhysicalActivityImageSizeConst = 62;
        private const double MainMenuStepsImageSizeConst = 90;
        private const double MainMenuMovementImageSizeConst = 100;
        private const double MainMenuHearingImageSizeConst = 85;
        private const double MainMenuConversationsImageSizeConst = 60;
        private const double TargetSettingsStepsImageSizeConst = 65;
        /// <summary>
        /// Only 2 below the medium variant's 95, while the main menu movement image drops by 15,
        /// from 115 to 100.
        /// </summary>
        private const double TargetSettingsMovementImageSizeConst = 93;
        private const double TargetSettingsListenImageSizeConst = 75;
        private const double ActivityTileTalkTimeImageSizeConst = 57;
        /// <summary>
        /// Unlike the medium variant, the activity tile hearing image has its own constant. It
        /// matches MainMenuHearingImageSizeConst (85) yet can change independently.
        /// </summary>
        private const double ActivityTileHearingImageSizeConst = 85;
        private const double ActivityTileMovementImageSizeConst = 110;
        private const double DistanceWalkedImageSizeConst = 43;
        private const double CaloriesBurnedImageSizeConst = 40;
        private const double WelcomeImageSizeConst = 160;
        #endregion Const

        public double DetailedPhysicalActivityImageSize => DetailedPhysicalActivityImageSizeConst;
        public double MainMenuStepsImageSize => MainMenuStepsImageSizeConst;
        public double MainMenuMovementImageSize => MainMenuMovementImageSizeConst;
        public double MainMenuHearingImageSize => MainMenuHearingImageSizeConst;
        public double MainMenuConversationsImageSize => MainMenuConversationsImageSizeConst;
        public double TargetSettingsStepsImageSize => TargetSettingsStepsImageSizeConst;
        public double TargetSettingsMovementImageSize => TargetSettingsMovementImageSizeConst;
        public double TargetSettingsListenImageSize => TargetSettingsListenImageSizeConst;
        public double ActivityTileTalkTimeImageSize => ActivityTileTalkTimeImageSizeConst;
        /// <summary>
        /// Reads its own constant rather than the main menu hearing one, so the two hearing
        /// properties stay decoupled in this variant.
        /// </summary>
        public double ActivityTileHearingImageSize => ActivityTileHearingImageSizeConst;
        public double ActivityTileMovementImageSize => ActivityTileMovementImageSizeConst;
        public double DistanceWalkedImageSize => DistanceWalkedImageSizeConst;
        public double CaloriesBurnedImageSize => CaloriesBurnedImageSizeConst;
        public double WelcomeImageSize => WelcomeImageSizeConst;
    }
}
