/*
 * Declares asynchronous access to a hearing system: reading context, streaming source, battery
 * level, firmware version and the assistant identifier, resetting programs or features to
 * defaults, and writing assistant settings.
 */
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Wrapper.Model;
using System.Threading.Tasks;
using Component.Domain.Model;

namespace Component.DigitalAssistant.Wrapper.Adapter
{
    public interface IHearingSystemAdapter
    {
        bool IsConnected { get; }
        /// <summary>
        /// Unlike IsConnected, this has a setter, so code outside the implementation can also
        /// change the flag.
        /// </summary>
        bool DidErrorOccurOnLastDeviceAccess { get; set; }

        Task<ContextInformation> GetContextInformationAsync();
        Task<bool> ResetUserConfigurableFeaturesToDefaultAsync();
        Task ResetHearingProgramToDefault();
        Task<StreamingSource> GetStreamingSource();
        Task<AppContextInformation> GetAppContextInformationAsync();
        Task<bool> SetDigitalAssistantWasChangedAsync();
        Task<string> GetDigitalAssistantGuidAsync();
        Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings);
        Task<int> GetBatteryLevelAsync();
        Task<string> GetFirmwareVersion();
    }
}
