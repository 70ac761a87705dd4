namespace Component.Consent.Abstraction.Enum
{
    /// <summary>
    /// The feature context an event is tracked under; its name is the consent feature key.
    /// </summary>
    public enum DataTrackingContext
    {
        General,
        GeneralUsage,
        Anonymous,
        Application,
        ChangedSetting,
        Chat,
        Component,
        Custom,
        DataTrackingContextDA,
        Functional,
        HearingSystem,
        LoggingPermission,
        PersonalData,
        Settings,
        Tap,
        Technical,
        Telecare,
        UserBehavior
    }
}
