/*
 * Event data with a single boolean, held in a public field that stays writable after construction.
 */
namespace Component.RemoteControl.Helpers.EventArgs
{
    internal class StateChangedEventArgs : System.EventArgs
    {
        public bool Value;

        //  Constructor.
        public StateChangedEventArgs(bool value) : base() => Value = value;
    }
}
