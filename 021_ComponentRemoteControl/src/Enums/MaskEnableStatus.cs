/*
 * Gives two enable states; Disable is first, so a default value reads as disabled.
 */
namespace Component.RemoteControl.Enums;

internal enum MaskEnableStatus
{
    Disable,
    Enable
}
