/*
 * Connection modes for LiveSwitch; SFU is the only value and therefore the default.
 */
namespace Component.AudioVideoCall.Services.LiveSwitch
{
    public enum LiveSwitchConnectionMode
    {
        SFU
    }
}
