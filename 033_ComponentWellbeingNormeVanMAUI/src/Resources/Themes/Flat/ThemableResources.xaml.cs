/*
 * Fills this resource dictionary in code with a label style, a tile style derived from it, and
 * sixteen control templates whose content loads on demand.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat
{
    public partial class ThemableResources : ResourceDictionary
    {
        /// <summary>
        /// Text color and tile font size use DynamicResource lookups, so they follow later theme
        /// resource changes.
        /// </summary>
        private void InitializeComponent()
        {
            var themedFontIconStyle = new Style(typeof(Label));
            themedFontIconStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "FlatWellbeingFontIcons" });
            themedFontIconStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
            themedFontIconStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("Wellbeing.SecondaryTextColor") });
            themedFontIconStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            themedFontIconStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            themedFontIconStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            themedFontIconStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            Add("Wellbeing.ThemedFontIconStyle", themedFontIconStyle);

            var activityTileBackground = new Style(typeof(Label)) { BasedOn = themedFontIconStyle };
            activityTileBackground.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = new DynamicResource("Wellbeing.ActivityTileIconFontSize") });
            activityTileBackground.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand });
            Add("Wellbeing.ActivityTileBackground", activityTileBackground);

            var mainMenuStepsImage = new ControlTemplate();
            mainMenuStepsImage.LoadTemplate = new ba { root = this, parentValues = new object[] { mainMenuStepsImage, this } }.LoadDataTemplate;
            Add("Wellbeing.MainMenuStepsImage", mainMenuStepsImage);

            var mainMenuMovementImage = new ControlTemplate();
            mainMenuMovementImage.LoadTemplate = new bb { root = this, parentValues = new object[] { mainMenuMovementImage, this } }.LoadDataTemplate;
            Add("Wellbeing.MainMenuMovementImage", mainMenuMovementImage);

            var mainMenuHearingImage = new ControlTemplate();
            mainMenuHearingImage.LoadTemplate = new bc { root = this, parentValues = new object[] { mainMenuHearingImage, this } }.LoadDataTemplate;
            Add("Wellbeing.MainMenuHearingImage", mainMenuHearingImage);

            var mainMenuConversationsImage = new ControlTemplate();
            mainMenuConversationsImage.LoadTemplate = new bd { root = this, parentValues = new object[] { mainMenuConversationsImage, this } }.LoadDataTemplate;
            Add("Wellbeing.MainMenuConversationsImage", mainMenuConversationsImage);

            var activityTileMovementImage = new ControlTemplate();
            activityTileMovementImage.LoadTemplate = new be { root = this, parentValues = new object[] { activityTileMovementImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileMovementImage", activityTileMovementImage);

            var activityTileModerateMovementImage = new ControlTemplate();
            activityTileModerateMovementImage.LoadTemplate = new bf { root = this, parentValues = new object[] { activityTileModerateMovementImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileModerateMovementImage", activityTileModerateMovementImage);

            var activityTileFastMovementImage = new ControlTemplate();
            activityTileFastMovementImage.LoadTemplate = new bg { root = this, parentValues = new object[] { activityTileFastMovementImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileFastMovementImage", activityTileFastMovementImage);

            var activityTileTalkTimeImage = new ControlTemplate();
            activityTileTalkTimeImage.LoadTemplate = new bh { root = this, parentValues = new object[] { activityTileTalkTimeImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileTalkTimeImage", activityTileTalkTimeImage);

            var activityTileHearingImage = new ControlTemplate();
            activityTileHearingImage.LoadTemplate = new bi { root = this, parentValues = new object[] { activityTileHearingImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileHearingImage", activityTileHearingImage);

            var activityTileStepsImage = new ControlTemplate();
            activityTileStepsImage.LoadTemplate = new bj { root = this, parentValues = new object[] { activityTileStepsImage, this } }.LoadDataTemplate;
            Add("Wellbeing.ActivityTileStepsImage", activityTileStepsImage);

            var targetSettingsStepsImage = new ControlTemplate();
            targetSettingsStepsImage.LoadTemplate = new bk { root = this, parentValues = new object[] { targetSettingsStepsImage, this } }.LoadDataTemplate;
            Add("Wellbeing.TargetSettingsStepsImage", targetSettingsStepsImage);

            var targetSettingsMovementImage = new ControlTemplate();
            targetSettingsMovementImage.LoadTemplate = new bl { root = this, parentValues = new object[] { targetSettingsMovementImage, this } }.LoadDataTemplate;
            Add("Wellbeing.TargetSettingsMovementImage", targetSettingsMovementImage);

            var targetSettingsListenImage = new ControlTemplate();
            targetSettingsListenImage.LoadTemplate = new bm { root = this, parentValues = new object[] { targetSettingsListenImage, this } }.LoadDataTemplate;
            Add("Wellbeing.TargetSettingsListenImage", targetSettingsListenImage);

            var distanceWalkedImage = new ControlTemplate();
            distanceWalkedImage.LoadTemplate = new bn { root = this, parentValues = new object[] { distanceWalkedImage, this } }.LoadDataTemplate;
            Add("Wellbeing.DistanceWalkedImage", distanceWalkedImage);

            var caloriesBurnedImage = new ControlTemplate();
            caloriesBurnedImage.LoadTemplate = new bo { root = this, parentValues = new object[] { caloriesBurnedImage, this } }.LoadDataTemplate;
            Add("Wellbeing.CaloriesBurnedImage", caloriesBurnedImage);

            var welcomeImage = new ControlTemplate();
            welcomeImage.LoadTemplate = new bp { root = this, parentValues = new object[] { welcomeImage, this } }.LoadDataTemplate;
            Add("Wellbeing.WelcomeImage", welcomeImage);
        }
    }
}
