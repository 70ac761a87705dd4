/*
 * String constants that name the fields of the assistant's analytics events. They are used as keys
 * when events are built, for example by PerformanceLogger and the data-collection consent view
 * model.
 */
namespace Component.DigitalAssistant.Utils
{
    /// <summary>
    /// Field names of the assistant's analytics events; each value equals its constant name.
    /// </summary>
    public static class DataTrackingFieldNames
    {
        /// <summary>
        /// Because each value comes from nameof, renaming a constant also changes the field name
        /// sent in every event that uses it.
        /// </summary>
        public const string ConnectToTelecareUsed = nameof(ConnectToTelecareUsed);
        public const string ConsentStatus = nameof(ConsentStatus);
        public const string ConsentType = nameof(ConsentType);
        public const string DAGuid = nameof(DAGuid);
        public const string DigitalAssistantChatSessionId = nameof(DigitalAssistantChatSessionId);
        public const string DigitalAssistantError = nameof(DigitalAssistantError);
        public const string DigitalAssistantUndoFromLastSelection = nameof(DigitalAssistantUndoFromLastSelection);
        public const string DigitalAssistantUsage = nameof(DigitalAssistantUsage);
        public const string DigitalAssistantUserSelection = nameof(DigitalAssistantUserSelection);
        public const string HasDigitalAssistantNeverUsed = nameof(HasDigitalAssistantNeverUsed);
        public const string HasNewChatStarted = nameof(HasNewChatStarted);
        public const string NotificationType = nameof(NotificationType);
        public const string NumberOfDaysDAHasBeenEnabled = nameof(NumberOfDaysDAHasBeenEnabled);
        public const string Origin = nameof(Origin);
        public const string UserReverted = nameof(UserReverted);
        /// <summary>
        /// PerformanceOperation and PerformanceDurationMs are the two fields PerformanceLogger
        /// always sets.
        /// </summary>
        public const string PerformanceOperation = nameof(PerformanceOperation);
        public const string PerformanceDurationMs = nameof(PerformanceDurationMs);
    }
}
