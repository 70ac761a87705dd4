/*
 * Declares local media operations for a call: starting the local view from CallArgs through a
 * Promise<LocalMedia>, stopping it as a Future, toggling or pausing audio and video, and adding or
 * removing remote media.
 */
using Component.AudioVideoCall.Core.Models;
using FM.LiveSwitch;

namespace Component.AudioVideoCall.Shared.Services
{
    public interface ILiveSwitchLocalMediaService
    {
        void InitializeLocalMediaView(CallArgs callArgs, Promise<LocalMedia> promise);
        Future<LocalMedia> StopLocalMedia();
        void ToggleAudio();
        void ToggleVideo();
        void PauseLocalVideo();
        void ResumeLocalVideo();
        void CreateMediaUpStreamConnection();
        void AddRemoteMedia(ConnectionInfo remoteConnectionInfo);
        void RemoveRemoteMedia();
    }
}
