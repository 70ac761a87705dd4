/*
 * Declares every colour the wellbeing screens take from the active theme, as System.Drawing
 * colours that callers convert themselves, for example with ToMauiColor on the onboarding page.
 * View models reach a mapping through IThemeProvider.ActiveColorMapping, and that mapping may be
 * null. Every reader therefore supplies its own fallback colour, so a missing theme changes
 * colours but never fails. The history chart reads only the chart legend colours and the secondary
 * text colour. The onboarding page reads the base tile background and the welcome text colour.
 */
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Interfaces;

/// <summary>
/// The colours of the wellbeing screens; each property is the resource "Wellbeing.<name>" that the
/// pages and templates read, and the history charts read them directly.
/// </summary>
public interface IColorMapping
{
    /// <summary>
    /// The onboarding page uses this as its background and falls back to white when no mapping is
    /// loaded.
    /// </summary>
    Drawing.Color Base_Tile_Background_Color { get; }
    Drawing.Color Button_BorderColor { get; }
    Drawing.Color Button_PressedBackgroundColor { get; }
    Drawing.Color Button_SecondaryBackgroundColor { get; }
    Drawing.Color Button_TextColor { get; }
    Drawing.Color CustomBanner_BackgroundColor { get; }
    Drawing.Color CustomBanner_TextColor { get; }
    Drawing.Color DailyGoals_NotSet_PrimaryTextColor { get; }
    Drawing.Color DailyGoals_PrimaryBorderColor { get; }
    Drawing.Color DailyGoals_PrimaryTextColor { get; }
    Drawing.Color DailyGoals_Tile_BorderColor { get; }
    Drawing.Color DataReadout_ProgressBarColor { get; }
    Drawing.Color FastActivity_Tile_BorderColor { get; }
    Drawing.Color FastActivity_Tile_PrimaryTextColor { get; }
    Drawing.Color FastActivity_Tile_SecondaryTextColor { get; }
    Drawing.Color Global_SecondaryTextColor { get; }
    Drawing.Color Hearing_MenuTile_BorderColor { get; }
    Drawing.Color Hearing_MenuTile_PrimaryBackgroundColor { get; }
    Drawing.Color Hearing_MenuTile_PrimaryTextColor { get; }
    Drawing.Color Hearing_Tile_BorderColor { get; }
    Drawing.Color Hearing_Tile_PrimaryBackgroundColor { get; }
    Drawing.Color Hearing_Tile_PrimaryTextColor { get; }
    Drawing.Color History_BaseChart_PrimaryTextColor { get; }
    Drawing.Color History_Control_BackgroundColor { get; }
    Drawing.Color History_EstimatedActivityColor { get; }
    /// <summary>
    /// In the physical activity history this colours the secondary bars, which show fast minutes,
    /// and falls back to DarkBlue. The history chart also assigns it to the zero-valued secondary
    /// entries of every other category.
    /// </summary>
    Drawing.Color History_FastActivity_Chart_Legend_PrimaryColor { get; }
    Drawing.Color History_GraphAxisColor { get; }
    Drawing.Color History_GraphButtonGroup_BackgroundColor { get; }
    Drawing.Color History_Graph_BackgroundColor { get; }
    Drawing.Color History_HearingActivity_Chart_Legend_PrimaryColor { get; }
    /// <summary>
    /// The history chart uses this for the primary bars of physical activity. It is also used for
    /// any category that is not Steps, Social or Hearing. The fallback is SteelBlue, as for the
    /// other three legend colours.
    /// </summary>
    Drawing.Color History_ModerateActivity_Chart_Legend_PrimaryColor { get; }
    Drawing.Color History_Period_SelectionColor { get; }
    Drawing.Color History_PrimaryTextColor { get; }
    /// <summary>
    /// This is the text colour of every history chart entry, including the empty closing entry of
    /// each series. It falls back to Gray.
    /// </summary>
    Drawing.Color History_SecondaryTextColor { get; }
    Drawing.Color History_SocialActivity_Chart_Legend_PrimaryColor { get; }
    Drawing.Color History_Steps_Chart_Legend_PrimaryColor { get; }
    Drawing.Color History_Tile_BorderColor { get; }
    Drawing.Color LoginButton_PressedBackgroundColor { get; }
    Drawing.Color ModerateActivity_Tile_BorderColor { get; }
    Drawing.Color Movement_MenuTile_BorderColor { get; }
    Drawing.Color Movement_MenuTile_PrimaryBackgroundColor { get; }
    Drawing.Color Movement_MenuTile_PrimaryTextColor { get; }
    Drawing.Color PhysicalActivityColor { get; }
    Drawing.Color SecondaryTextColor { get; }
    Drawing.Color StepsDetails_PrimaryTextColor { get; }
    Drawing.Color StepsDetails_SecondaryTextColor { get; }
    Drawing.Color StepsDetails_Tile_BorderColor { get; }
    Drawing.Color Steps_MenuTile_BorderColor { get; }
    Drawing.Color Steps_MenuTile_PrimaryBackgroundColor { get; }
    Drawing.Color Steps_MenuTile_PrimaryTextColor { get; }
    Drawing.Color SwitchOn_Color { get; }
    Drawing.Color SwitchOn_ThumbColor { get; }
    Drawing.Color TalkTime_MenuTile_BorderColor { get; }
    Drawing.Color TalkTime_MenuTile_PrimaryBackgroundColor { get; }
    Drawing.Color TalkTime_MenuTile_PrimaryTextColor { get; }
    Drawing.Color TalkTime_Tile_BorderColor { get; }
    Drawing.Color TalkTime_Tile_IconColor { get; }
    Drawing.Color TalkTime_Tile_PrimaryBackgroundColor { get; }
    Drawing.Color TalkTime_Tile_PrimaryTextColor { get; }
    Drawing.Color TalkTime_Tile_SecondaryTextColor { get; }
    Drawing.Color TargetSettings_Button_TextColor { get; }
    Drawing.Color TargetSettings_EditButton_BorderColor { get; }
    Drawing.Color Welcome_ImageColor { get; }
    /// <summary>
    /// The onboarding page uses this for its text and falls back to black.
    /// </summary>
    Drawing.Color Welcome_TextColor { get; }
    Drawing.Color WellbeingButton_BackgroundColor { get; }
    Drawing.Color WellbeingButton_TextColor { get; }
}
