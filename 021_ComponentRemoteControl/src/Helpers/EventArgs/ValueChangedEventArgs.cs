/*
 * Event data pairing a value of any type with a Side; callers that omit the side get Side.Unknown.
 * Both are public writable fields.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers.EventArgs
{
    internal class ValueChangedEventArgs<T> : System.EventArgs
    {
        public T Value;
        public Side Side;

        //  Constructor.
        public ValueChangedEventArgs(T value, Side side = Side.Unknown) : base()
        {
            Value = value;
            Side = side;
        }
    }
}
