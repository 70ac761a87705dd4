using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Raised after a volume was changed from the app.
    /// </summary>
    public interface INotifyVolumeChanged
    {
        event EventHandler<VolumeChangedEventArgs>? VolumeChanged;
    }
}
