/*
 * Route keys held as const strings, so unlike DraladexViewPaths they can be used in case labels
 * and attribute arguments. Debug keys sit under "/rtapp/debug/" and the rest directly under
 * "/rtapp/". Several name the same screens as DraladexViewPaths entries but use different strings,
 * for example "/rtapp/normeVan" against "/rtapp/NormeVanPage", so values from the two classes
 * cannot be mixed.
 */
namespace DRALADEX.Navigation.Services
{
    /// <summary>
    /// Route keys, separate from DraladexViewPaths and using lower-camel-case segments.
    /// </summary>
    public static class NavigationKeys
    {
        public const string NormeVan = "/rtapp/normeVan";
        public const string VideoCall = "/rtapp/videoCall";
        /// <summary>
        /// Every Debug-prefixed key below begins with DebugMenu's value followed by "/", so a check
        /// for that prefix picks out all of them.
        /// </summary>
        public const string DebugLog = "/rtapp/debug/logs";
        public const string DebugEnvironmentSwitch = "/rtapp/debug/environmentSwitch";
        public const string DebugLogGenerator = "/rtapp/debug/logGenerator";
        public const string DebugPraticeInfo = "/rtapp/debug/practiceInfo";
        public const string DebugTelecareConsent = "/rtapp/debug/telecareConsent";
        public const string DebugFakeHearingAids = "/rtapp/debug/fakeHearingAids";
        public const string DebugForegroundServiceControl = "/rtapp/debug/foregroundServiceControl"; 
        public const string DebugPushNotifications = "/rtapp/debug/pushNotifications"; 
        public const string DebugVideoCall = "/rtapp/debug/videoCall"; 
        public const string DebugHaasInfo = "/rtapp/debug/haasInfo"; 
        public const string DebugDataSender = "/rtapp/debug/dataSender"; 
        public const string DebugLogSwitch = "/rtapp/debug/logSwitch"; 
        public const string DebugLoadedAssemblies = "/rtapp/debug/loadedAssemblies"; 
        public const string DebugUserRating = "/rtapp/debug/userRating"; 
        public const string DebugDataCollection = "/rtapp/debug/dataCollection"; 
        public const string DebugWellbeingData = "/rtapp/debug/wellbeingData"; 
        /// <summary>
        /// Sits directly under "/rtapp/" and not under debug, even though it is listed among the
        /// debug keys.
        /// </summary>
        public const string PermissionsExplanation = "/rtapp/permissionsExplanation";


        /// <summary>
        /// Parent of every "/rtapp/debug/..." key above; a prefix check must include the trailing
        /// "/" so that it does not also match this menu route itself.
        /// </summary>
        public const string DebugMenu = "/rtapp/debug";
        public const string AudiologistInfo = "/rtapp/audiologistInfo";
        public const string TelecareConsent = "/rtapp/telecareConsent";
        public const string TelecareCodeEntry = "/rtapp/telecareCodeEntry";
        public const string AcousticInstruction = "/rtapp/acousticInstruction";
    }
}
