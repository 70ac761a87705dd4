using Microsoft.Maui.Controls.Internals;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;

/// <summary>
/// The icon templates that ThemableResources.xaml.cs registers (its generated builders ba to bo
/// are not in the first commit; bp, the welcome image, is in ThemableResources.g.cs). The target steps icon
/// is the one ThemableResources.2.xaml.cs builds.
/// </summary>
public partial class ThemableResources
{
    /// <summary>
    /// Builds the icon of one image resource: a label in the theme's icon font with the glyph, its
    /// size resource and its colour resource (the target icons take the target's colour).
    /// </summary>
    private abstract class ImageTemplate
    {
        private readonly string _glyph;
        private readonly string _sizeKey;
        private readonly string _colorKey;

        internal ThemableResources root;
        internal object[] parentValues;

        protected ImageTemplate(string glyph, string sizeKey, string colorKey)
        {
            _glyph = glyph;
            _sizeKey = sizeKey;
            _colorKey = colorKey;
        }

        internal object LoadDataTemplate()
        {
            var label = new Label { Text = _glyph };
            label.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ThemedFontIconStyle");
            label.SetDynamicResource(Label.FontSizeProperty, "Wellbeing." + _sizeKey);
            if (_colorKey == null)
            {
                label.SetBinding(Label.TextColorProperty, new TemplateBinding("BindingContext.TargetSettingsColor"));
            }
            else
            {
                label.SetDynamicResource(Label.TextColorProperty, "Wellbeing." + _colorKey);
            }

            return label;
        }
    }


    private sealed class ba : ImageTemplate
    {
        public ba() : base(FlatWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "Steps_MenuTile_PrimaryTextColor") { }
    }


    private sealed class bb : ImageTemplate
    {
        public bb() : base(FlatWellbeingFontIcons.MovementModerate, "MainMenuMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }


    private sealed class bc : ImageTemplate
    {
        public bc() : base(FlatWellbeingFontIcons.Listen, "MainMenuHearingImageSize", "Hearing_MenuTile_PrimaryTextColor") { }
    }


    private sealed class bd : ImageTemplate
    {
        public bd() : base(FlatWellbeingFontIcons.Conversations, "MainMenuConversationsImageSize", "TalkTime_MenuTile_PrimaryTextColor") { }
    }


    private sealed class be : ImageTemplate
    {
        public be() : base(FlatWellbeingFontIcons.MovementModerate, "ActivityTileMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }


    private sealed class bf : ImageTemplate
    {
        public bf() : base(FlatWellbeingFontIcons.MovementModerate, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }


    private sealed class bg : ImageTemplate
    {
        public bg() : base(FlatWellbeingFontIcons.MovementFast, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }


    private sealed class bh : ImageTemplate
    {
        public bh() : base(FlatWellbeingFontIcons.Conversations, "ActivityTileTalkTimeImageSize", "TalkTime_Tile_IconColor") { }
    }


    private sealed class bi : ImageTemplate
    {
        public bi() : base(FlatWellbeingFontIcons.Listen, "ActivityTileHearingImageSize", "Hearing_Tile_PrimaryTextColor") { }
    }


    private sealed class bj : ImageTemplate
    {
        public bj() : base(FlatWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed class bk : ImageTemplate
    {
        public bk() : base(null, null, null) { }

        internal new object LoadDataTemplate() => root.LoadDataTemplate();
    }


    private sealed class bl : ImageTemplate
    {
        public bl() : base(FlatWellbeingFontIcons.MovementModerate, "TargetSettingsMovementImageSize", null) { }
    }


    private sealed class bm : ImageTemplate
    {
        public bm() : base(FlatWellbeingFontIcons.ListenGoal, "TargetSettingsListenImageSize", null) { }
    }


    private sealed class bn : ImageTemplate
    {
        public bn() : base(FlatWellbeingFontIcons.DistanceWalked, "DistanceWalkedImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed class bo : ImageTemplate
    {
        public bo() : base(FlatWellbeingFontIcons.CaloriesBurned, "CaloriesBurnedImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed partial class bp : ImageTemplate
    {
        internal readonly NameScope _scope0 = new();
        internal readonly NameScope _scope69 = new();

        public bp() : base(FlatWellbeingFontIcons.Welcome, "WelcomeImageSize", "Welcome_ImageColor") { }
    }
}
