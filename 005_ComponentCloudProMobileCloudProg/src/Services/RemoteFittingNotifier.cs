/*
 * Keeps a list of observers and calls each in order when remote fitting starts or stops, awaiting
 * each completion handler before the next one.
 */
using System.Collections.Generic;
using System.Linq;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using System.Threading.Tasks;

namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <inheritdoc cref="IRemoteFittingNotifier"/>
public class RemoteFittingNotifier : IRemoteFittingNotifier
{
    private readonly IList<IRemoteFittingObserver> _observers;

    public RemoteFittingNotifier()
    {
        _observers = new List<IRemoteFittingObserver>();
    }

    public void StartRemoteFitting()
    {
        // Iterates a copy so an observer that adds or removes observers during the call does not
        // break the loop.
        foreach (var observer in _observers.ToArray())
        {
            observer.OnRemoteFittingStarted();
        }
    }
    public async Task StopRemoteFitting()
    {
        foreach (var observer in _observers.ToArray())
        {
            await observer.OnRemoteFittingCompleted();
        }
    }

    public void AddObserver(IRemoteFittingObserver observer)
    {
        // Null and already registered observers are ignored, so each observer is notified once per
        // event.
        if (observer == null || _observers.Contains(observer))
            return;

        _observers.Add(observer);
    }

    public void RemoveObserver(IRemoteFittingObserver observer)
    {
        if (observer == null)
            return;

        _observers.Remove(observer);
    }
}
