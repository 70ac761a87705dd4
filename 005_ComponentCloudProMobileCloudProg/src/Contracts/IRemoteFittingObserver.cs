using System.Threading.Tasks;

namespace Component.CloudProMobile.CloudProgrammer.Contracts;

/// <summary>
/// Observer for remote fitting session start and end
/// </summary>
public interface IRemoteFittingObserver
{

    /// <summary>
    /// Called when remote fitting has started
    /// </summary>
    void OnRemoteFittingStarted();

    /// <summary>
    /// Called when remote fitting has ended
    /// </summary>
    Task OnRemoteFittingCompleted();
}
