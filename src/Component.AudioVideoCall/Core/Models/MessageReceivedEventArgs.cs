using System;
using Newtonsoft.Json;

namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// One message between the call parties; sent as its JSON text and read back from it.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(string sessionId, string key, string value)
        {
            SessionId = sessionId;
            Key = key;
            Value = value;
        }

        public string SessionId { get; }
        public string Key { get; }
        public string Value { get; }

        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
