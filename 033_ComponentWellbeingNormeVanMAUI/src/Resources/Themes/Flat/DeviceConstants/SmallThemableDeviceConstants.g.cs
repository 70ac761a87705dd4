namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat.DeviceConstants
{
    internal class SmallThemableDeviceConstants : IThemableDeviceConstants
    {
        private const double DetailedPhysicalActivityImageSizeConst = 55;
        private const double MainMenuStepsImageSizeConst = 95;
        private const double MainMenuMovementImageSizeConst = 95;
        private const double MainMenuHearingImageSizeConst = 100;
        private const double MainMenuConversationsImageSizeConst = 65;
        private const double TargetSettingsStepsImageSizeConst = 65;
        private const double TargetSettingsMovementImageSizeConst = 85;
        private const double TargetSettingsListenImageSizeConst = 90;
        private const double ActivityTileTalkTimeImageSizeConst = 68;
        private const double ActivityTileHearingImageSizeConst = 90;
        private const double ActivityTileMovementImageSizeConst = 95;
        private const double DistanceWalkedImageSizeConst = 40;
        private const double CaloriesBurnedImageSizeConst = 35;
        private const double WelcomeImageSizeConst = 160;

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
