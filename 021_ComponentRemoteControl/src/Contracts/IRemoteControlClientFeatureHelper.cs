/*
 * Contract to check for and open the digital assistant, raise an event carrying
 * DigitalAssistantEventArgs about its visibility, and open NormeVan.
 */
using System;
using System.Threading.Tasks;
using Component.RemoteControl.Helpers.EventArgs;

namespace Component.RemoteControl.Contracts
{
    public interface IRemoteControlClientFeatureHelper
    {
        event EventHandler<DigitalAssistantEventArgs> NotifyDigitalAssistantVisibility;

        Task<bool> IsDigitalAssistantSupported();

        Task OpenDigitalAssistantAsync();

        Task OpenNormeVanAsync();
    }
}
