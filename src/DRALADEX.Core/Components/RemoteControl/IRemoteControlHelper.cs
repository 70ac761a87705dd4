using Component.RemoteControl.Contracts;

namespace DRALADEX.Core.Components.RemoteControl
{
    /// <summary>
    /// What the remote control (021) asks of the app.
    /// </summary>
    public interface IRemoteControlHelper : IRemoteControlClientHelper, IRemoteControlClientFeatureHelper
    {
    }
}
