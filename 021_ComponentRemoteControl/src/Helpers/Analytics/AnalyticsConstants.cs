using Component.RemoteControl.Constants;

namespace Component.RemoteControl.Helpers.Analytics
{
    /// <summary>
    /// Event types and field names for the view models' analytics events.
    /// </summary>
    internal static class AnalyticsConstants
    {
        public const string EventTypeAppSetup = DataTrackingEvents.AppSetup;
        public const string EventTypeRCChange = DataTrackingEvents.RCChange;
        public const string EventTypeProgramSwitch = DataTrackingFieldNames.ProgramSwitch;
        public const string EventTypeProgramNamesEditMode = DataTrackingFieldNames.ProgramNamesEditMode;
        public const string EventTypeSoundBalanceChange = DataTrackingFieldNames.SoundBalanceChange;
    }
}
