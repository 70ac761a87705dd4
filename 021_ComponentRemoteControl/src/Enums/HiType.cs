/*
 * Lists three hearing instrument types; Normal is first and therefore the default value.
 */
namespace Component.RemoteControl.Enums;

internal enum HiType
{
    Normal,
    Cros,
    BiCros
}
