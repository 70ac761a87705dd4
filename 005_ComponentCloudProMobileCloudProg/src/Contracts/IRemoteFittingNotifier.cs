using System.Threading.Tasks;

namespace Component.CloudProMobile.CloudProgrammer.Contracts;

/// <summary>
/// Notifies observers with callback when remote fitting starts/ends
/// </summary>
public interface IRemoteFittingNotifier
{
    /// <summary>
    /// Start notifies synchronously; Stop awaits each observer's completion in turn.
    /// </summary>
    void StartRemoteFitting();
    Task StopRemoteFitting();
    /// <summary>
    /// Adding an observer twice or passing null has no effect.
    /// </summary>
    void AddObserver(IRemoteFittingObserver observer);
    void RemoveObserver(IRemoteFittingObserver observer);
}
