/*
 * Holds tracking event names as string constants.
 */
namespace Component.DigitalAssistant.Utils
{
    public static class DataTrackingEvents
    {
        /// <summary>
        /// Because of nameof, each value equals its own identifier, so renaming a constant also
        /// changes its string value; for example, DigitalAssistantError holds
        /// "DigitalAssistantError".
        /// </summary>
        public const string DigitalAssistant = nameof(DigitalAssistant);
        public const string DigitalAssistantConsentChanged = nameof(DigitalAssistantConsentChanged);
        public const string DigitalAssistantPerformance = nameof(DigitalAssistantPerformance);
        /// <summary>
        /// Because both come from nameof, this text matches the PendingChangesType member of the
        /// same name.
        /// </summary>
        public const string RevertToHcpSettings = nameof(RevertToHcpSettings);
        public const string DigitalAssistantUndoFromLastSelection = nameof(DigitalAssistantUndoFromLastSelection);
        public const string DigitalAssistantError = nameof(DigitalAssistantError);
        public const string DigitalAssistantUserSelection = nameof(DigitalAssistantUserSelection);
        public const string DigitalAssistantStarted = nameof(DigitalAssistantStarted);
        public const string DigitalAssistantConnectToTelecareUsed = nameof(DigitalAssistantConnectToTelecareUsed);
        public const string DigitalAssistantNeverUsed = nameof(DigitalAssistantNeverUsed);
        public const string DigitalAssistantUsage = nameof(DigitalAssistantUsage);
        public const string DigitalAssistantNotificationShown = nameof(DigitalAssistantNotificationShown);
    }
}
