namespace Component.Consent.Abstraction.Enum
{
    /// <summary>
    /// A consent answer. The parts name the same answer in several ways (an approval is Consented,
    /// Accepted, Approve, Approved, Granted or Given), so those names share one value; each value
    /// is listed with its main name first. NotSet is the stored default: nothing asked yet.
    /// </summary>
    public enum ConsentStatus
    {
        NotSet = 0,
        NotRequested = 0,
        Default = 0,
        Pending = 0,
        NotGiven = 0,
        Consented = 1,
        Accepted = 1,
        Approve = 1,
        Approved = 1,
        Granted = 1,
        Given = 1,
        Declined = 2,
        Denied = 2,
        Deny = 2,
        Rejected = 2,
        Revoked = 2,
        UserCancelled = 3,
        Skip = 3,
        Skipped = 3,
        Blacklisted = 4,
        Forbidden = 5,
        ConsentedVersionChanged = 6,
        NotRequired = 7
    }
}
