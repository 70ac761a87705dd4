namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat.DeviceConstants
{
    internal class MediumThemableDeviceConstants : IThemableDeviceConstants
    {
        private const double DetailedPhysicalActivityImageSizeConst = 70;
        private const double MainMenuStepsImageSizeConst = 105;
        private const double MainMenuMovementImageSizeConst = 115;
        private const double MainMenuHearingImageSizeConst = 115;
        private const double MainMenuConversationsImageSizeConst = 80;
        private const double TargetSettingsStepsImageSizeConst = 70;
        private const double TargetSettingsMovementImageSizeConst = 95;
        private const double TargetSettingsListenImageSizeConst = 105;
        private const double ActivityTileTalkTimeImageSizeConst = 60;
        private const double ActivityTileHearingImageSizeConst = 115;
        private const double ActivityTileMovementImageSizeConst = 110;
        private const double DistanceWalkedImageSizeConst = 50;
        private const double CaloriesBurnedImageSizeConst = 40;
        private const double WelcomeImageSizeConst = 200;

        public double DetailedPhysicalActivityImageSize => DetailedPhysicalActivityImageSizeConst;

        public double MainMenuStepsImageSize => MainMenuStepsImageSizeConst;

        public double MainMenuMovementImageSize => MainMenuMovementImageSizeConst;

        public double MainMenuHearingImageSize => MainMenuHearingImageSizeConst;

        public double MainMenuConversationsImageSize => MainMenuConversationsImageSizeConst;

        public double TargetSettingsStepsImageSize => TargetSettingsStepsImageSizeConst;

        public double TargetSettingsMovementImageSize => TargetSettingsMovementImageSizeConst;

        public double TargetSettingsListenImageSize => TargetSettingsListenImageSizeConst;

        public double ActivityTileTalkTimeImageSize => ActivityTileTalkTimeImageSizeConst;

        public double ActivityTileHearingImageSize => ActivityTileHearingImageSizeConst;

        public double ActivityTileMovementImageSize => ActivityTileMovementImageSizeConst;

        public double DistanceWalkedImageSize => DistanceWalkedImageSizeConst;

        public double CaloriesBurnedImageSize => CaloriesBurnedImageSizeConst;

        public double WelcomeImageSize => WelcomeImageSizeConst;
    }
}
