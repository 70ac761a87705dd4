/*
 * Exposes the read-only VideoCallConfiguration for the call component.
 */
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.VideoCall
{
    public interface IVideoCallConfigurationService
    {
        VideoCallConfiguration VideoCallConfiguration { get; }
    }
}
