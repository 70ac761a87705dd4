using Component.Permission.Abstractions.Enums;

namespace Component.Permission.Abstractions.Models
{
    /// <summary>
    /// A permission and the answer the phone gave for it.
    /// </summary>
    public class Permission
    {
        public PermissionType Type { get; set; }

        public PermissionStatus Status { get; set; }
    }
}
