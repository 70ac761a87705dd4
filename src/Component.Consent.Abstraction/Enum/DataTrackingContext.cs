namespace Component.Consent.Abstraction.Enum
{
    /// <summary>
    /// The feature context an event is tracked under: the consent feature whose data consent gates it.
    /// </summary>
    public enum DataTrackingContext
    {
        General,
        DataTrackingContextDA,
        Telecare,

        // Other names the parts use for the values above: the remote control's and the app's events (general data
        // consent) and the assistant's.
        GeneralUsage = General,
        Anonymous = General,
        Application = General,
        ChangedSetting = General,
        Custom = General,
        LoggingPermission = General,
        PersonalData = General,
        Settings = General,
        Tap = General,
        UserBehavior = General,
        Chat = DataTrackingContextDA,
        Component = DataTrackingContextDA,
        Functional = DataTrackingContextDA,
        HearingSystem = DataTrackingContextDA,
        Technical = DataTrackingContextDA
    }
}
