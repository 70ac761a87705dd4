/*
 * Builds the welcome image as a Label whose style, size and colour come from theme resources.
 */
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern
{
    public partial class ThemableResources : ResourceDictionary
    {
        private static DataTemplate CreateWelcomeImageTemplate()
        {
            // The factory runs on each template instantiation, so every consumer gets its own
            // Label.
            return new DataTemplate(() =>
            {
                Label label = new Label();
                label.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ThemedFontIconStyle");
                // Dynamic resources resolve by key at runtime, so the size and colour follow later
                // changes to these keys.
                label.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.WelcomeImageSize");
                label.SetValue(Label.TextProperty, "\uE919");
                label.SetDynamicResource(Label.TextColorProperty, "Wellbeing.Welcome_ImageColor");
                return label;
            });
        }
    }
}
