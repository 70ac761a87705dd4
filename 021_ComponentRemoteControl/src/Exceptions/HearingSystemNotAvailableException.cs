/*
 * Remote control exception for an unavailable hearing system. Several services catch it by type to
 * log it and return a fallback value instead of failing.
 */
using System;
using System.Runtime.Serialization;

namespace Component.RemoteControl.Exceptions
{
    [Serializable]
    public class HearingSystemNotAvailableException : RemoteControlException
    {
        public HearingSystemNotAvailableException() { }

        public HearingSystemNotAvailableException(string message) : base(message) { }

        public HearingSystemNotAvailableException(string message, Exception inner) : base(message, inner) { }

        protected HearingSystemNotAvailableException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

    }
}
