/*
 * Fills the theme's resource dictionary in code with a centered icon label style, a tile style
 * derived from it, and keyed control templates whose content each loader object builds only when
 * the template is loaded.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern;

public partial class ThemableResources : ResourceDictionary
{
    /// <summary>
    /// The base icon style must be added before the tile style reads it through this[...], or that
    /// lookup fails.
    /// </summary>
    private void InitializeComponent()
    {
        var themedFontIconStyle = new Style(typeof(Label));
        themedFontIconStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "ModernWellbeingFontIcons" });
        themedFontIconStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        themedFontIconStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("Wellbeing.SecondaryTextColor") });
        themedFontIconStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        themedFontIconStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        themedFontIconStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
        themedFontIconStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        Add("Wellbeing.ThemedFontIconStyle", themedFontIconStyle);

        var activityTileBackground = new Style(typeof(Label))
        {
            BasedOn = (Style)this["Wellbeing.ThemedFontIconStyle"]
        };
        activityTileBackground.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new DynamicResource("Wellbeing.ActivityTileIconFontSize") });
        activityTileBackground.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
        Add("Wellbeing.ActivityTileBackground", activityTileBackground);

        var mainMenuStepsImage = new ControlTemplate();
        var mainMenuStepsImageLoader = new MainMenuStepsImageTemplate { root = this, parentValues = new object[] { mainMenuStepsImage, this } };
        mainMenuStepsImage.LoadTemplate = mainMenuStepsImageLoader.LoadDataTemplate;
        Add("Wellbeing.MainMenuStepsImage", mainMenuStepsImage);

        var mainMenuMovementImage = new ControlTemplate();
        var mainMenuMovementImageLoader = new MainMenuMovementImageTemplate { root = this, parentValues = new object[] { mainMenuMovementImage, this } };
        mainMenuMovementImage.LoadTemplate = mainMenuMovementImageLoader.LoadDataTemplate;
        Add("Wellbeing.MainMenuMovementImage", mainMenuMovementImage);

        var activityTileMovementImage = new ControlTemplate();
        var activityTileMovementImageLoader = new ActivityTileMovementImageTemplate { root = this, parentValues = new object[] { activityTileMovementImage, this } };
        activityTileMovementImage.LoadTemplate = activityTileMovementImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileMovementImage", activityTileMovementImage);

        var mainMenuHearingImage = new ControlTemplate();
        var mainMenuHearingImageLoader = new MainMenuHearingImageTemplate { root = this, parentValues = new object[] { mainMenuHearingImage, this } };
        mainMenuHearingImage.LoadTemplate = mainMenuHearingImageLoader.LoadDataTemplate;
        Add("Wellbeing.MainMenuHearingImage", mainMenuHearingImage);

        var mainMenuConversationsImage = new ControlTemplate();
        var mainMenuConversationsImageLoader = new MainMenuConversationsImageTemplate { root = this, parentValues = new object[] { mainMenuConversationsImage, this } };
        mainMenuConversationsImage.LoadTemplate = mainMenuConversationsImageLoader.LoadDataTemplate;
        Add("Wellbeing.MainMenuConversationsImage", mainMenuConversationsImage);

        var activityTileModerateMovementImage = new ControlTemplate();
        var activityTileModerateMovementImageLoader = new ActivityTileModerateMovementImageTemplate { root = this, parentValues = new object[] { activityTileModerateMovementImage, this } };
        activityTileModerateMovementImage.LoadTemplate = activityTileModerateMovementImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileModerateMovementImage", activityTileModerateMovementImage);

        var activityTileFastMovementImage = new ControlTemplate();
        var activityTileFastMovementImageLoader = new ActivityTileFastMovementImageTemplate { root = this, parentValues = new object[] { activityTileFastMovementImage, this } };
        activityTileFastMovementImage.LoadTemplate = activityTileFastMovementImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileFastMovementImage", activityTileFastMovementImage);

        var activityTileTalkTimeImage = new ControlTemplate();
        var activityTileTalkTimeImageLoader = new ActivityTileTalkTimeImageTemplate { root = this, parentValues = new object[] { activityTileTalkTimeImage, this } };
        activityTileTalkTimeImage.LoadTemplate = activityTileTalkTimeImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileTalkTimeImage", activityTileTalkTimeImage);

        var activityTileHearingImage = new ControlTemplate();
        var activityTileHearingImageLoader = new ActivityTileHearingImageTemplate { root = this, parentValues = new object[] { activityTileHearingImage, this } };
        activityTileHearingImage.LoadTemplate = activityTileHearingImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileHearingImage", activityTileHearingImage);

        var activityTileStepsImage = new ControlTemplate();
        var activityTileStepsImageLoader = new ActivityTileStepsImageTemplate { root = this, parentValues = new object[] { activityTileStepsImage, this } };
        activityTileStepsImage.LoadTemplate = activityTileStepsImageLoader.LoadDataTemplate;
        Add("Wellbeing.ActivityTileStepsImage", activityTileStepsImage);

        var targetSettingsStepsImage = new ControlTemplate();
        var targetSettingsStepsImageLoader = new TargetSettingsStepsImageTemplate { root = this, parentValues = new object[] { targetSettingsStepsImage, this } };
        targetSettingsStepsImage.LoadTemplate = targetSettingsStepsImageLoader.LoadDataTemplate;
        Add("Wellbeing.TargetSettingsStepsImage", targetSettingsStepsImage);

        var targetSettingsMovementImage = new ControlTemplate();
        var targetSettingsMovementImageLoader = new TargetSettingsMovementImageTemplate { root = this, parentValues = new object[] { targetSettingsMovementImage, this } };
        targetSettingsMovementImage.LoadTemplate = targetSettingsMovementImageLoader.LoadDataTemplate;
        Add("Wellbeing.TargetSettingsMovementImage", targetSettingsMovementImage);

        var targetSettingsListenImage = new ControlTemplate();
        var targetSettingsListenImageLoader = new TargetSettingsListenImageTemplate { root = this, parentValues = new object[] { targetSettingsListenImage, this } };
        targetSettingsListenImage.LoadTemplate = targetSettingsListenImageLoader.LoadDataTemplate;
        Add("Wellbeing.TargetSettingsListenImage", targetSettingsListenImage);

        var distanceWalkedImage = new ControlTemplate();
        var distanceWalkedImageLoader = new DistanceWalkedImageTemplate { root = this, parentValues = new object[] { distanceWalkedImage, this } };
        distanceWalkedImage.LoadTemplate = distanceWalkedImageLoader.LoadDataTemplate;
        Add("Wellbeing.DistanceWalkedImage", distanceWalkedImage);

        var caloriesBurnedImage = new ControlTemplate();
        var caloriesBurnedImageLoader = new CaloriesBurnedImageTemplate { root = this, parentValues = new object[] { caloriesBurnedImage, this } };
        caloriesBurnedImage.LoadTemplate = caloriesBurnedImageLoader.LoadDataTemplate;
        Add("Wellbeing.CaloriesBurnedImage", caloriesBurnedImage);

        var welcomeImage = new ControlTemplate();
        var welcomeImageLoader = new WelcomeImageTemplate { root = this, parentValues = new object[] { welcomeImage, this } };
        welcomeImage.LoadTemplate = welcomeImageLoader.LoadDataTemplate;
        Add("Wellbeing.WelcomeImage", welcomeImage);
    }
}
