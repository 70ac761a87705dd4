/*
 * Lists the six remote control tabs; Volume is first and therefore the default value.
 */
namespace Component.RemoteControl.Enums;

internal enum Tab
{
    Volume,
    CrosBiCros,
    Tinnitus,
    SoundBalance,
    Streaming,
    DirectionalHearing
}
