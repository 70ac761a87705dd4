namespace DRALADEX.Core
{
    /// <summary>
    /// Follows the app's lifecycle from start on.
    /// </summary>
    public interface ILifecycleTracker
    {
    }
}
