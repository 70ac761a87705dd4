/*
 * Abstract base for both IPlatformService and IPlatformNotificationManager. Every IPlatformService
 * member is abstract, so each platform subclass must implement them all. One instance can stand
 * behind either interface.
 */
using Component.Telecare.Chat.Services;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Base of the platform's service; each platform answers every member.
    /// </summary>
    public abstract class PlatformServices : IPlatformService, IPlatformNotificationManager
    {
        /// <summary>
        /// No member has a shared body, so a subclass that leaves one out does not compile unless
        /// it is abstract as well.
        /// </summary>
        public abstract void OpenSettingsPage();

        public abstract string GetDeviceName();

        public abstract int GetApiVersion();

        public abstract void ClearBadgeCount();

        public abstract void ClearAllAppNotifications();

        public abstract void ClearAppNotification(string attributeName, string attributeValue);

        public abstract bool IsTimeTwentyFourHourFormat();

        public abstract Result<bool> CanGenerateDeviceToken();

        public abstract void GenerateTokens(bool isDeviceTokenResetRequired);

        public abstract bool AreTokensGenerated();
    }
}
