using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells when the app starts, sleeps, resumes or moves between foreground and background.
    /// </summary>
    public interface IApplicationLifecycle
    {
        event EventHandler<LifecycleState> LifecycleStateChanged;
    }
}
