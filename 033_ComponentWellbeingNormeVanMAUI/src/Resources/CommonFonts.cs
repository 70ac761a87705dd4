namespace Component.Wellbeing.NormeVan.MAUI.Resources;

/// <summary>
/// The glyph names the popups use for the common icon font (the info mark of InfoPopup).
/// </summary>
public static class CommonFonts
{
    public const string ZenvoZaSystemInfoSolid = CommonWellbeingFontIcons.Info;
}
