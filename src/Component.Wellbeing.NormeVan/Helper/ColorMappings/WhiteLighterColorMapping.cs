/*
 * Extends the white scheme by giving every category tile border NeutralLighter, the same as the
 * goals and history tile borders. Category colour then remains only in texts, icons and chart
 * legends.
 */
using Component.Branding.Abstractions.ColorPalette;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Helper.ColorMappings;

/// <summary>
/// The lighter white scheme: as white, with light grey tile borders.
/// </summary>
public class WhiteLighterColorMapping : WhiteColorMapping
{
    public WhiteLighterColorMapping(IColorPalette colorPalette) : base(colorPalette)
    {
    }

    /// <summary>
    /// All nine category border slots are overridden; fills and texts come from WhiteColorMapping.
    /// </summary>
    public override Drawing.Color FastActivity_Tile_BorderColor => N.NeutralLighter;
    public override Drawing.Color Hearing_MenuTile_BorderColor => N.NeutralLighter;
    public override Drawing.Color Hearing_Tile_BorderColor => N.NeutralLighter;
    public override Drawing.Color ModerateActivity_Tile_BorderColor => N.NeutralLighter;
    public override Drawing.Color Movement_MenuTile_BorderColor => N.NeutralLighter;
    public override Drawing.Color StepsDetails_Tile_BorderColor => N.NeutralLighter;
    public override Drawing.Color Steps_MenuTile_BorderColor => N.NeutralLighter;
    public override Drawing.Color TalkTime_MenuTile_BorderColor => N.NeutralLighter;
    public override Drawing.Color TalkTime_Tile_BorderColor => N.NeutralLighter;
}
