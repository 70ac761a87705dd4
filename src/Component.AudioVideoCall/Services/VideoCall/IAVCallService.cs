using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.VideoCall
{
    /// <summary>
    /// The incoming call between its push message and the call screen: prepared from the push
    /// payload, its messages, and declined or dropped.
    /// </summary>
    public interface IAVCallService
    {
        event EventHandler<MessageReceivedEventArgs> MessageReceived;
        CallType CallType { get; }
        string CallOrigin { get; }
        string SessionId { get; }
        Task StartPrepareCall(string payload);
        void StopPrepareCall();
        void SendMessage(string key, string value);
        Task DeclineCallAsync();
    }
}
