/*
 * Base exception for this component, with the standard constructors, including the protected
 * serialization constructor used with SerializableAttribute.
 */
using System;
using System.Runtime.Serialization;

namespace Component.RemoteControl.Exceptions
{
    [Serializable]
    public class RemoteControlException : Exception
    {
        public RemoteControlException() { }

        public RemoteControlException(string message) : base(message) { }

        public RemoteControlException(string message, Exception inner) : base(message, inner) { }

        protected RemoteControlException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

    }
}
