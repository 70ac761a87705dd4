/*
 * Covers the call lifecycle over SFU connections: joining, leaving, ending, declining and ramping
 * down a call. It also opens one upstream connection or a downstream connection for a given
 * connection id.
 */
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.LiveSwitch
{
    public interface ILiveSwitchConnectionService
    {
        void JoinCallAsync(CallArgs callArgs);
        void LeaveCallAsync();
        void LeaveChannel();
        void EndCall();
        void DeclineCall();
        void RampDownCall(bool isReconnectFailed);
        void OpenSfuUpstreamConnection();
        void OpenSfuDownstreamConnection(string connectionId);
    }
}
