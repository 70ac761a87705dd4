namespace DRALADEX.Core
{
    /// <summary>
    /// Process-wide facts about this app build, set by the bootstrapper.
    /// </summary>
    public static class RTAppData
    {
        public static bool IsAlphaBuild { get; set; }

        public static MobilePlatform ApplicationPlatform { get; set; } = MobilePlatform.Android;
    }
}
