namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern;

/// <summary>
/// The icon templates that ThemableResources.xaml.cs registers, whose generated builders are not in the
/// first commit; the talk time and welcome icons are the ones ThemableResources.2 and .3 build.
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


    private sealed class MainMenuStepsImageTemplate : ImageTemplate
    {
        public MainMenuStepsImageTemplate() : base(ModernWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "Steps_MenuTile_PrimaryTextColor") { }
    }


    private sealed class MainMenuMovementImageTemplate : ImageTemplate
    {
        public MainMenuMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "MainMenuMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }


    private sealed class MainMenuHearingImageTemplate : ImageTemplate
    {
        public MainMenuHearingImageTemplate() : base(ModernWellbeingFontIcons.Listen, "MainMenuHearingImageSize", "Hearing_MenuTile_PrimaryTextColor") { }
    }


    private sealed class MainMenuConversationsImageTemplate : ImageTemplate
    {
        public MainMenuConversationsImageTemplate() : base(ModernWellbeingFontIcons.Conversations, "MainMenuConversationsImageSize", "TalkTime_MenuTile_PrimaryTextColor") { }
    }


    private sealed class ActivityTileMovementImageTemplate : ImageTemplate
    {
        public ActivityTileMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "ActivityTileMovementImageSize", "Movement_MenuTile_PrimaryTextColor") { }
    }


    private sealed class ActivityTileModerateMovementImageTemplate : ImageTemplate
    {
        public ActivityTileModerateMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }


    private sealed class ActivityTileFastMovementImageTemplate : ImageTemplate
    {
        public ActivityTileFastMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementFast, "DetailedPhysicalActivityImageSize", "FastActivity_Tile_PrimaryTextColor") { }
    }


    private sealed class ActivityTileTalkTimeImageTemplate : ImageTemplate
    {
        public ActivityTileTalkTimeImageTemplate() : base(null, null, null) { }

        internal new object LoadDataTemplate() => CreateTalkTimeTileIconTemplate().CreateContent();
    }


    private sealed class ActivityTileHearingImageTemplate : ImageTemplate
    {
        public ActivityTileHearingImageTemplate() : base(ModernWellbeingFontIcons.Listen, "ActivityTileHearingImageSize", "Hearing_Tile_PrimaryTextColor") { }
    }


    private sealed class ActivityTileStepsImageTemplate : ImageTemplate
    {
        public ActivityTileStepsImageTemplate() : base(ModernWellbeingFontIcons.Steps, "MainMenuStepsImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed class TargetSettingsStepsImageTemplate : ImageTemplate
    {
        public TargetSettingsStepsImageTemplate() : base(ModernWellbeingFontIcons.StepGoals, "TargetSettingsStepsImageSize", null) { }
    }


    private sealed class TargetSettingsMovementImageTemplate : ImageTemplate
    {
        public TargetSettingsMovementImageTemplate() : base(ModernWellbeingFontIcons.MovementModerate, "TargetSettingsMovementImageSize", null) { }
    }


    private sealed class TargetSettingsListenImageTemplate : ImageTemplate
    {
        public TargetSettingsListenImageTemplate() : base(ModernWellbeingFontIcons.Listen, "TargetSettingsListenImageSize", null) { }
    }


    private sealed class DistanceWalkedImageTemplate : ImageTemplate
    {
        public DistanceWalkedImageTemplate() : base(ModernWellbeingFontIcons.DistanceWalked, "DistanceWalkedImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed class CaloriesBurnedImageTemplate : ImageTemplate
    {
        public CaloriesBurnedImageTemplate() : base(ModernWellbeingFontIcons.CaloriesBurned, "CaloriesBurnedImageSize", "StepsDetails_PrimaryTextColor") { }
    }


    private sealed class WelcomeImageTemplate : ImageTemplate
    {
        public WelcomeImageTemplate() : base(null, null, null) { }

        internal new object LoadDataTemplate() => CreateWelcomeImageTemplate().CreateContent();
    }

}
