/*
 * Maps each named UI colour slot to an entry of the brand, neutral or support palette. Every
 * property reads the palette on each access; nothing is cached. All properties are virtual, so a
 * subclass overrides only the slots it changes, and one set of properties serves both interfaces.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Wellbeing.NormeVan.Interfaces;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Helper.ColorMappings;

/// <summary>
/// The colourful scheme: each category tile is filled with its own support colour of the brand
/// palette (steps 01, movement 02, fast movement 03, hearing 04, talk time 05) with white text;
/// everything else takes the neutral and brand colours. White and WhiteLighter change the tiles.
/// </summary>
public class ColorfulColorMapping : IColorMapping, IComponentColorMapping
{
    /// <summary>
    /// Set once in the constructor; protected so subclasses can reach the palettes.
    /// </summary>
    protected readonly IColorPalette Palette;

    public ColorfulColorMapping(IColorPalette colorPalette)
    {
        Palette = colorPalette;
    }

    /// <summary>
    /// Short accessors used by every slot here and in the subclasses.
    /// </summary>
    protected BrandPalette B => Palette.BrandPalette;
    protected NeutralPalette N => Palette.NeutralPalette;
    protected SupportPalette S => Palette.SupportPalette;

    /// <summary>
    /// Tiles default to white; category fills are set through their own slots.
    /// </summary>
    public virtual Drawing.Color Base_Tile_Background_Color => N.NeutralWhite;
    /// <summary>
    /// Buttons use the brand primary colour for the border and its dark variant when pressed.
    /// </summary>
    public virtual Drawing.Color Button_BorderColor => B.PrimaryBase;
    public virtual Drawing.Color Button_PressedBackgroundColor => B.PrimaryDark;
    public virtual Drawing.Color Button_SecondaryBackgroundColor => N.NeutralWhite;
    public virtual Drawing.Color Button_TextColor => N.NeutralWhite;
    public virtual Drawing.Color CustomBanner_BackgroundColor => N.NeutralLightest;
    public virtual Drawing.Color CustomBanner_TextColor => N.NeutralBlack;
    /// <summary>
    /// Unset goals use NeutralBase, while set goals use NeutralBlack.
    /// </summary>
    public virtual Drawing.Color DailyGoals_NotSet_PrimaryTextColor => N.NeutralBase;
    public virtual Drawing.Color DailyGoals_PrimaryBorderColor => N.NeutralLighter;
    public virtual Drawing.Color DailyGoals_PrimaryTextColor => N.NeutralBlack;
    public virtual Drawing.Color DailyGoals_Tile_BorderColor => N.NeutralLighter;
    public virtual Drawing.Color DataReadout_ProgressBarColor => B.PrimaryBase;
    /// <summary>
    /// The fast activity tile has only border and text slots here; its border takes Support03.
    /// </summary>
    public virtual Drawing.Color FastActivity_Tile_BorderColor => S.Support03;
    public virtual Drawing.Color FastActivity_Tile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color FastActivity_Tile_SecondaryTextColor => N.NeutralLightest;
    public virtual Drawing.Color Global_SecondaryTextColor => N.NeutralDark;
    /// <summary>
    /// Hearing slots use Support04 for both fill and border, with white text.
    /// </summary>
    public virtual Drawing.Color Hearing_MenuTile_BorderColor => S.Support04;
    public virtual Drawing.Color Hearing_MenuTile_PrimaryBackgroundColor => S.Support04;
    public virtual Drawing.Color Hearing_MenuTile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color Hearing_Tile_BorderColor => S.Support04;
    public virtual Drawing.Color Hearing_Tile_PrimaryBackgroundColor => S.Support04;
    public virtual Drawing.Color Hearing_Tile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color History_BaseChart_PrimaryTextColor => N.NeutralBlack;
    public virtual Drawing.Color History_Control_BackgroundColor => N.NeutralLightest;
    /// <summary>
    /// Estimated activity is drawn in neutral grey rather than in a category colour.
    /// </summary>
    public virtual Drawing.Color History_EstimatedActivityColor => N.NeutralBase;
    /// <summary>
    /// Each chart legend reuses its tile's support colour: steps 01, moderate 02, fast 03, hearing
    /// 04, social 05.
    /// </summary>
    public virtual Drawing.Color History_FastActivity_Chart_Legend_PrimaryColor => S.Support03;
    public virtual Drawing.Color History_GraphAxisColor => N.NeutralLight;
    public virtual Drawing.Color History_GraphButtonGroup_BackgroundColor => N.NeutralLightest;
    public virtual Drawing.Color History_Graph_BackgroundColor => N.NeutralWhite;
    public virtual Drawing.Color History_HearingActivity_Chart_Legend_PrimaryColor => S.Support04;
    public virtual Drawing.Color History_ModerateActivity_Chart_Legend_PrimaryColor => S.Support02;
    public virtual Drawing.Color History_Period_SelectionColor => N.NeutralWhite;
    public virtual Drawing.Color History_PrimaryTextColor => N.NeutralBlack;
    public virtual Drawing.Color History_SecondaryTextColor => N.NeutralDark;
    /// <summary>
    /// Social activity shares Support05 with the talk time tiles.
    /// </summary>
    public virtual Drawing.Color History_SocialActivity_Chart_Legend_PrimaryColor => S.Support05;
    public virtual Drawing.Color History_Steps_Chart_Legend_PrimaryColor => S.Support01;
    public virtual Drawing.Color History_Tile_BorderColor => N.NeutralLighter;
    public virtual Drawing.Color LoginButton_PressedBackgroundColor => B.PrimaryDark;
    /// <summary>
    /// Movement and moderate activity, including PhysicalActivityColor, use Support02.
    /// </summary>
    public virtual Drawing.Color ModerateActivity_Tile_BorderColor => S.Support02;
    public virtual Drawing.Color Movement_MenuTile_BorderColor => S.Support02;
    public virtual Drawing.Color Movement_MenuTile_PrimaryBackgroundColor => S.Support02;
    public virtual Drawing.Color Movement_MenuTile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color PhysicalActivityColor => S.Support02;
    /// <summary>
    /// Has the same value as Global_SecondaryTextColor, but the two are separate slots; changing
    /// one does not change the other.
    /// </summary>
    public virtual Drawing.Color SecondaryTextColor => N.NeutralDark;
    public virtual Drawing.Color StepsDetails_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color StepsDetails_SecondaryTextColor => N.NeutralLightest;
    public virtual Drawing.Color StepsDetails_Tile_BorderColor => S.Support01;
    /// <summary>
    /// Step slots use Support01 for fill and border, with white text.
    /// </summary>
    public virtual Drawing.Color Steps_MenuTile_BorderColor => S.Support01;
    public virtual Drawing.Color Steps_MenuTile_PrimaryBackgroundColor => S.Support01;
    public virtual Drawing.Color Steps_MenuTile_PrimaryTextColor => N.NeutralWhite;
    /// <summary>
    /// The switch track uses the brand primary colour, and the thumb is white.
    /// </summary>
    public virtual Drawing.Color SwitchOn_Color => B.PrimaryBase;
    public virtual Drawing.Color SwitchOn_ThumbColor => N.NeutralWhite;
    /// <summary>
    /// Talk time slots use Support05 for fill and border, with a white icon and text.
    /// </summary>
    public virtual Drawing.Color TalkTime_MenuTile_BorderColor => S.Support05;
    public virtual Drawing.Color TalkTime_MenuTile_PrimaryBackgroundColor => S.Support05;
    public virtual Drawing.Color TalkTime_MenuTile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color TalkTime_Tile_BorderColor => S.Support05;
    public virtual Drawing.Color TalkTime_Tile_IconColor => N.NeutralWhite;
    public virtual Drawing.Color TalkTime_Tile_PrimaryBackgroundColor => S.Support05;
    public virtual Drawing.Color TalkTime_Tile_PrimaryTextColor => N.NeutralWhite;
    public virtual Drawing.Color TalkTime_Tile_SecondaryTextColor => N.NeutralLightest;
    /// <summary>
    /// Target settings, welcome and wellbeing button slots take the brand primary colour.
    /// </summary>
    public virtual Drawing.Color TargetSettings_Button_TextColor => B.PrimaryBase;
    public virtual Drawing.Color TargetSettings_EditButton_BorderColor => B.PrimaryBase;
    public virtual Drawing.Color Welcome_ImageColor => B.PrimaryBase;
    public virtual Drawing.Color Welcome_TextColor => N.NeutralBlack;
    public virtual Drawing.Color WellbeingButton_BackgroundColor => B.PrimaryBase;
    public virtual Drawing.Color WellbeingButton_TextColor => N.NeutralWhite;
}
