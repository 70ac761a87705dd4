/*
 * Supplies the icons that the theme's image templates build: each nested template passes
 * ThemeImageTemplate a glyph from ModernWellbeingFontIcons with two key strings, one for size and
 * one for colour. Several templates share one glyph and differ only in their keys, so the same
 * steps or movement icon can be sized and coloured per screen. The talk time and welcome templates
 * pass no glyph or keys. Their content comes instead from CreateTalkTimeTileIconTemplate and
 * CreateWelcomeImageTemplate.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern;

/// <summary>
/// The icon templates that ThemableResources.xaml.cs registers, whose generated builders are not in the
/// first commit; the talk time and welcome icons are the ones ThemableResources.TalkTimeTileIcon and .WelcomeImage build.
/// </summary>
public partial class ThemableResources
{
    private sealed class MainMenuStepsImageTemplate : ThemeImageTemplate
    {
        public MainMenuStepsImageTemplate() : base(ModernWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "Steps_MenuTile_PrimaryTextColor") { }
    }

    private sealed class MainMenuMovementImageTemplate : ThemeImageTemplate
    {
        public MainMenuMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "MainMenuMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }

    private sealed class MainMenuHearingImageTemplate : ThemeImageTemplate
    {
        public MainMenuHearingImageTemplate() : base(ModernWellbeingFontIcons.Listen, "MainMenuHearingImageSize", "Hearing_MenuTile_PrimaryTextColor") { }
    }

    private sealed class MainMenuConversationsImageTemplate : ThemeImageTemplate
    {
        /// <summary>
        /// The conversations glyph takes its colour from the TalkTime menu tile key, so renaming
        /// that key means changing this string too.
        /// </summary>
        public MainMenuConversationsImageTemplate() : base(ModernWellbeingFontIcons.Conversations, "MainMenuConversationsImageSize", "TalkTime_MenuTile_PrimaryTextColor") { }
    }

    private sealed class ActivityTileMovementImageTemplate : ThemeImageTemplate
    {
        public ActivityTileMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "ActivityTileMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }

    private sealed class ActivityTileModerateMovementImageTemplate : ThemeImageTemplate
    {
        public ActivityTileModerateMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }

    private sealed class ActivityTileFastMovementImageTemplate : ThemeImageTemplate
    {
        public ActivityTileFastMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementFast, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }

    private sealed class ActivityTileTalkTimeImageTemplate : ThemeImageTemplate
    {
        /// <summary>
        /// All three arguments are null because this template draws no font glyph; its content
        /// comes from LoadDataTemplate below.
        /// </summary>
        public ActivityTileTalkTimeImageTemplate() : base(null, null, null) { }

        /// <summary>
        /// Calls CreateTalkTimeTileIconTemplate on every load and returns the content created from
        /// that template.
        /// </summary>
        internal new object LoadDataTemplate() => CreateTalkTimeTileIconTemplate().CreateContent();
    }

    private sealed class ActivityTileHearingImageTemplate : ThemeImageTemplate
    {
        public ActivityTileHearingImageTemplate() : base(ModernWellbeingFontIcons.Listen, "ActivityTileHearingImageSize", "Hearing_Tile_PrimaryTextColor") { }
    }

    private sealed class ActivityTileStepsImageTemplate : ThemeImageTemplate
    {
        public ActivityTileStepsImageTemplate() : base(ModernWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed class TargetSettingsStepsImageTemplate : ThemeImageTemplate
    {
        /// <summary>
        /// The three target settings templates pass a null colour key, so they carry a size key
        /// only.
        /// </summary>
        public TargetSettingsStepsImageTemplate() : base(ModernWellbeingFontIcons.StepGoals, "TargetSettingsStepsImageSize", null) { }
    }

    private sealed class TargetSettingsMovementImageTemplate : ThemeImageTemplate
    {
        public TargetSettingsMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "TargetSettingsMovementImageSize", null) { }
    }

    private sealed class TargetSettingsListenImageTemplate : ThemeImageTemplate
    {
        public TargetSettingsListenImageTemplate() : base(ModernWellbeingFontIcons.Listen, "TargetSettingsListenImageSize", null) { }
    }

    private sealed class DistanceWalkedImageTemplate : ThemeImageTemplate
    {
        public DistanceWalkedImageTemplate() : base(ModernWellbeingFontIcons.DistanceWalked, "DistanceWalkedImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed class CaloriesBurnedImageTemplate : ThemeImageTemplate
    {
        public CaloriesBurnedImageTemplate() : base(ModernWellbeingFontIcons.CaloriesBurned, "CaloriesBurnedImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed class WelcomeImageTemplate : ThemeImageTemplate
    {
        /// <summary>
        /// Null glyph and keys for the same reason as the talk time template: the content is built
        /// by LoadDataTemplate below.
        /// </summary>
        public WelcomeImageTemplate() : base(null, null, null) { }

        /// <summary>
        /// Calls CreateWelcomeImageTemplate on every load and returns the content created from it.
        /// </summary>
        internal new object LoadDataTemplate() => CreateWelcomeImageTemplate().CreateContent();
    }

}
