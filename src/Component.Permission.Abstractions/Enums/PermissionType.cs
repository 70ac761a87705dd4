/*
 * Lists the four permission kinds the app distinguishes.
 */
namespace Component.Permission.Abstractions.Enums
{
    public enum PermissionType
    {
        Location,
        Storage,
        Bluetooth,
        Notifications
    }
}
