/*
 * Defines one small template class per themed icon. Each passes three arguments to
 * ThemeImageTemplate: a glyph from FlatWellbeingFontIcons, the name of a size resource and the
 * name of a colour resource. Several classes share glyphs and keys and differ in a single
 * argument, so the key names, not the class names, tell where an icon appears. bk passes nulls and
 * builds its content through the resources' own LoadDataTemplate. bp also holds two name scopes of
 * its own.
 */
using Microsoft.Maui.Controls.Internals;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;

/// <summary>
/// The icon templates that ThemableResources.xaml.cs registers (its generated builders ba to bo
/// are not in the first commit; bp, the welcome image, is in ThemableResources.g.cs). The target steps icon
/// is the one ThemableResources.TargetStepsIcon.xaml.cs builds.
/// </summary>
public partial class ThemableResources
{
    /// <summary>
    /// ba to bd use MainMenu size keys, each with its own tile's colour key.
    /// </summary>
    private sealed class ba : ThemeImageTemplate
    {
        public ba() : base(FlatWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "Steps_MenuTile_PrimaryTextColor") { }
    }

    private sealed class bb : ThemeImageTemplate
    {
        public bb() : base(FlatWellbeingFontIcons.MovementModerate, "MainMenuMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }

    private sealed class bc : ThemeImageTemplate
    {
        public bc() : base(FlatWellbeingFontIcons.Listen, "MainMenuHearingImageSize", "Hearing_MenuTile_PrimaryTextColor") { }
    }

    private sealed class bd : ThemeImageTemplate
    {
        public bd() : base(FlatWellbeingFontIcons.Conversations, "MainMenuConversationsImageSize", "TalkTime_MenuTile_PrimaryTextColor") { }
    }

    private sealed class be : ThemeImageTemplate
    {
        /// <summary>
        /// Same glyph and colour key as bb, but with the activity tile size key.
        /// </summary>
        public be() : base(FlatWellbeingFontIcons.MovementModerate, "ActivityTileMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }

    /// <summary>
    /// bf and bg share size and colour keys and differ only in the glyph, moderate or fast
    /// movement.
    /// </summary>
    private sealed class bf : ThemeImageTemplate
    {
        public bf() : base(FlatWellbeingFontIcons.MovementModerate, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }

    private sealed class bg : ThemeImageTemplate
    {
        public bg() : base(FlatWellbeingFontIcons.MovementFast, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }

    private sealed class bh : ThemeImageTemplate
    {
        /// <summary>
        /// Uses an icon colour key where the neighbouring activity tiles use a primary text colour
        /// key.
        /// </summary>
        public bh() : base(FlatWellbeingFontIcons.Conversations, "ActivityTileTalkTimeImageSize", "TalkTime_Tile_IconColor") { }
    }

    private sealed class bi : ThemeImageTemplate
    {
        public bi() : base(FlatWellbeingFontIcons.Listen, "ActivityTileHearingImageSize", "Hearing_Tile_PrimaryTextColor") { }
    }

    private sealed class bj : ThemeImageTemplate
    {
        /// <summary>
        /// Same glyph and size key as ba; only the colour key differs.
        /// </summary>
        public bj() : base(FlatWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed class bk : ThemeImageTemplate
    {
        /// <summary>
        /// Passes null for glyph, size and colour; its content comes from the LoadDataTemplate
        /// below.
        /// </summary>
        public bk() : base(null, null, null) { }

        /// <summary>
        /// Declared with new, so it hides rather than overrides. A call through a
        /// ThemeImageTemplate reference runs the base method, and only a bk-typed reference reaches
        /// this one. The cast throws if root is not a ThemableResources.
        /// </summary>
        internal new object LoadDataTemplate() => ((ThemableResources)root).LoadDataTemplate();
    }

    private sealed class bl : ThemeImageTemplate
    {
        /// <summary>
        /// bl and bm give a size key but null for the colour resource.
        /// </summary>
        public bl() : base(FlatWellbeingFontIcons.MovementModerate, "TargetSettingsMovementImageSize", null) { }
    }

    private sealed class bm : ThemeImageTemplate
    {
        public bm() : base(FlatWellbeingFontIcons.ListenGoal, "TargetSettingsListenImageSize", null) { }
    }

    private sealed class bn : ThemeImageTemplate
    {
        /// <summary>
        /// bn and bo share StepsDetails_PrimaryTextColor with bj, so the steps detail icons change
        /// colour together.
        /// </summary>
        public bn() : base(FlatWellbeingFontIcons.DistanceWalked, "DistanceWalkedImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed class bo : ThemeImageTemplate
    {
        public bo() : base(FlatWellbeingFontIcons.CaloriesBurned, "CaloriesBurnedImageSize", "StepsDetails_PrimaryTextColor") { }
    }

    private sealed partial class bp : ThemeImageTemplate
    {
        /// <summary>
        /// Each instance gets two new name scopes when constructed.
        /// </summary>
        internal readonly NameScope _scope0 = new();
        internal readonly NameScope _scope69 = new();

        public bp() : base(FlatWellbeingFontIcons.Welcome, "WelcomeImageSize", "Welcome_ImageColor") { }
    }
}
