/*
 * Holds fixed event-name strings for internal data collection, each prefixed "DigitalAssistant_";
 * as const values they compile into consuming code, so changing one needs those consumers rebuilt.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.DigitalAssistant.Abstractions
{
    [ExcludeFromCodeCoverage]
    public static class DigitalAssistantInternalDataCollectionEvents
    {
        public const string DA_USED = "DigitalAssistant_Used";
        public const string DA_NOTIFICATION_SHOWN = "DigitalAssistant_NotificationShown";
        public const string DA_ENABLED = "DigitalAssistant_Enabled";
        public const string DA_NEVER_USED_BADGE_SHOWN = "DigitalAssistant_NeverUsedBadgeShown";
    }
}
