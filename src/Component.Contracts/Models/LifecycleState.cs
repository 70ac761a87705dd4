namespace Component.Contracts.Models
{
    /// <summary>
    /// A change of the app's lifecycle raised by <see cref="IApplicationLifecycle"/>.
    /// </summary>
    public enum LifecycleState
    {
        OnStart,
        OnSleep,
        OnResume,
        Foreground,
        Background
    }
}
