/*
 * Gives three ambient states; Unknown is first, so it is the default value of the enum.
 */
namespace Component.RemoteControl.Enums;

internal enum AmbientMode
{
    Unknown,
    On,
    Off
}
