/*
 * Inverts the category tiles: fills become NeutralWhite, and texts and icons take the category's
 * support colour. Borders, charts and buttons are inherited unchanged.
 */
using Component.Branding.Abstractions.ColorPalette;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Helper.ColorMappings;

/// <summary>
/// The white scheme: tiles are white with the category colour as text and border.
/// </summary>
public class WhiteColorMapping : ColorfulColorMapping
{
    public WhiteColorMapping(IColorPalette colorPalette) : base(colorPalette)
    {
    }

    /// <summary>
    /// The fast activity tile has no fill slot, so only its texts change.
    /// </summary>
    public override Drawing.Color FastActivity_Tile_PrimaryTextColor => S.Support03;
    public override Drawing.Color FastActivity_Tile_SecondaryTextColor => S.Support03;
    /// <summary>
    /// For hearing, a Support04 fill with white text becomes a white fill with Support04 text.
    /// </summary>
    public override Drawing.Color Hearing_MenuTile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color Hearing_MenuTile_PrimaryTextColor => S.Support04;
    public override Drawing.Color Hearing_Tile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color Hearing_Tile_PrimaryTextColor => S.Support04;
    public override Drawing.Color Movement_MenuTile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color Movement_MenuTile_PrimaryTextColor => S.Support02;
    /// <summary>
    /// Like fast activity, steps details change only their texts.
    /// </summary>
    public override Drawing.Color StepsDetails_PrimaryTextColor => S.Support01;
    public override Drawing.Color StepsDetails_SecondaryTextColor => S.Support01;
    public override Drawing.Color Steps_MenuTile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color Steps_MenuTile_PrimaryTextColor => S.Support01;
    public override Drawing.Color TalkTime_MenuTile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color TalkTime_MenuTile_PrimaryTextColor => S.Support05;
    /// <summary>
    /// The icon takes the category colour so it stays visible on the white fill.
    /// </summary>
    public override Drawing.Color TalkTime_Tile_IconColor => S.Support05;
    public override Drawing.Color TalkTime_Tile_PrimaryBackgroundColor => N.NeutralWhite;
    public override Drawing.Color TalkTime_Tile_PrimaryTextColor => S.Support05;
    public override Drawing.Color TalkTime_Tile_SecondaryTextColor => S.Support05;
}
