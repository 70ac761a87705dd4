/*
 * Event data carrying one MaskEnableStatus value, assigned in the constructor and exposed through
 * a get-only property.
 */
using Component.RemoteControl.Enums;

namespace Component.RemoteControl.Helpers.EventArgs
{
    internal class MaskEnableStatusChangedEventArgs : System.EventArgs
    {
        public MaskEnableStatus MaskEnableStatus { get; }

        //  Constructor.
        public MaskEnableStatusChangedEventArgs(
            MaskEnableStatus maskEnableStatus) : base()
        {
            MaskEnableStatus = maskEnableStatus;
        }
    }
}
