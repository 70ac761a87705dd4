/*
 * Relays volume changes: Notify re-raises VolumeChanged with the caller's own sender and
 * arguments, so publishers and subscribers share one event.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;

namespace Component.RemoteControl.Services;

internal class NotifyVolumeChangedService:INotifyVolumeChangedService, INotifyVolumeChanged
{
    public event EventHandler<VolumeChangedEventArgs>? VolumeChanged;

    public void Notify(object? sender, VolumeChangedEventArgs volumeChangedEventArgs)
    {
        VolumeChanged?.Invoke(sender, volumeChangedEventArgs);
    }
}
