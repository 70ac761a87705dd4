namespace Component.Telecare.Core.Abstractions.Constants
{
    /// <summary>
    /// The alias under which the Telecare icon font is registered and picked by views.
    /// </summary>
    public static class FontConstants
    {
        public const string TelecareCoreFontIcons = "TelecareCoreFontIcons";
    }
}
