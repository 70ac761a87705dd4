namespace Component.Permission.Abstractions.Enums
{
    public enum PermissionStatus
    {
        /// <summary>
        /// The status could not be found out.
        /// </summary>
        Unknown,
        Granted,
        Denied,

        /// <summary>
        /// Not asked yet: a request would show the system prompt.
        /// </summary>
        RequestNeeded
    }
}
