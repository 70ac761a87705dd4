/*
 * Event data carrying a single AmbientMode value, set once in the constructor and exposed through
 * a getter with no setter.
 */
using Component.RemoteControl.Enums;

namespace Component.RemoteControl.Helpers.EventArgs
{
    internal class AmbientModeEventArgs : System.EventArgs
    {
        public AmbientMode AmbientMode { get; }

        //  Constructor.
        public AmbientModeEventArgs(
            AmbientMode ambientMode)
            : base()
        {
            AmbientMode = ambientMode;
        }
    }
}
