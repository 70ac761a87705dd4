/*
 * Gives the medium device variant of IThemableDeviceConstants its image sizes, with one read-only
 * property per image slot. Each property only returns a private compile-time constant, so the
 * values are fixed and callers reach them only through the interface properties. Most sizes here
 * are larger than in the small variant. The steps and listen target settings, talk time and
 * calories sizes are the same in both.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern.DeviceConstants
{
    internal class MediumThemableDeviceConstants : IThemableDeviceConstants
    {
        #region Const
        private const double DetailedPhysicalActivityImageSizeConst = 70;
        private const double MainMenuStepsImageSizeConst = 105;
        private const double MainMenuMovementImageSizeConst = 115;
        private const double MainMenuHearingImageSizeConst = 105;
        private const double MainMenuConversationsImageSizeConst = 70;
        private const double TargetSettingsStepsImageSizeConst = 65;
        private const double TargetSettingsMovementImageSizeConst = 95;
        private const double TargetSettingsListenImageSizeConst = 75;
        private const double ActivityTileTalkTimeImageSizeConst = 57;
        /// <summary>
        /// Equals MainMenuMovementImageSizeConst (115) but is kept as its own constant, so either
        /// can change without the other.
        /// </summary>
        private const double ActivityTileMovementImageSizeConst = 115;
        private const double DistanceWalkedImageSizeConst = 50;
        private const double CaloriesBurnedImageSizeConst = 40;
        private const double WelcomeImageSizeConst = 200;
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
        public double ActivityTileMovementImageSize => ActivityTileMovementImageSizeConst;
        /// <summary>
        /// Reuses MainMenuHearingImageSizeConst (105) because there is no separate tile constant
        /// here, so changing that one constant resizes both hearing images.
        /// </summary>
        public double ActivityTileHearingImageSize => MainMenuHearingImageSizeConst;
        public double DistanceWalkedImageSize => DistanceWalkedImageSizeConst;
        public double CaloriesBurnedImageSize => CaloriesBurnedImageSizeConst;
        public double WelcomeImageSize => WelcomeImageSizeConst;
    }
}
