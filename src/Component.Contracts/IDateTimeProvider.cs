namespace Component.Contracts
{
    /// <summary>
    /// The current local and UTC time.
    /// </summary>
    public interface IDateTimeProvider
    {
        DateTime Now { get; }

        DateTime UtcNow { get; }
    }
}
