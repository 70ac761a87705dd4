/*
 * Contract for per-platform device services. PlatformServices declares every member abstract, so
 * each platform must supply all of them.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// The phone's platform: settings, device facts, notifications and push tokens.
    /// </summary>
    public interface IPlatformService
    {
        void OpenSettingsPage();

        string GetDeviceName();

        int GetApiVersion();

        void ClearBadgeCount();

        void ClearAllAppNotifications();

        void ClearAppNotification(string attributeName, string attributeValue);

        bool IsTimeTwentyFourHourFormat();

        /// <summary>
        /// Unlike the plain bool queries, this one wraps its answer in a Result.
        /// </summary>
        Result<bool> CanGenerateDeviceToken();

        void GenerateTokens(bool isDeviceTokenResetRequired);

        bool AreTokensGenerated();
    }
}
