/*
 * Extends the public INotifyVolumeChanged contract with a Notify method that takes a sender and
 * VolumeChangedEventArgs.
 */
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface INotifyVolumeChangedService : INotifyVolumeChanged
{
    void Notify(object sender, VolumeChangedEventArgs volumeChangedEventArgs);
}
