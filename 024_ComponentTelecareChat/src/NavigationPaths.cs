namespace Component.Telecare.Chat;

/// <summary>
/// Represents string paths that are registered as navigational path.
/// </summary>
public static class NavigationPaths
{
    /// <summary>
    /// Route strings must match the registered routes exactly, including letter case.
    /// </summary>
    public static readonly string AudiologistView = "/telecare.chat/audiologistview";

    public static readonly string AudiologistInfoView = "/telecare.chat/audiologistinfoview";

    public static readonly string ActivityLoader = "/telecare.chat/activityLoader";
}
