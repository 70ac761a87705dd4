/*
 * Builds, in code, the legend row of an average-data chart: a horizontal stack holding an icon
 * glyph, a translated caption and an info glyph. A tap anywhere on the row runs the command found
 * on the templated parent's binding context. Colours and styles come from dynamic resources, so
 * they follow later changes to those resource entries.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources;

using global::Microsoft.Maui.Controls;
using global::Component.Wellbeing.NormeVan.MAUI;
using global::Component.Wellbeing.NormeVan.ViewModel;
using global::Component.Wellbeing.NormeVan.MAUI.Converters;
using global::Component.Wellbeing.NormeVan.Helper;
using global::Component.UI.Elements.MAUI.Views;
using global::Component.Wellbeing.NormeVan.MAUI.Extensions;
using global::Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;

public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class w
    {
        /// <summary>
        /// Each call builds a new tree, so every use of the template gets its own controls and
        /// recognizer.
        /// </summary>
        internal object LoadDataTemplate()
        {
            var horizontalStackLayout = new HorizontalStackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = 6d,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var tapGestureRecognizer = new TapGestureRecognizer();
            // The path starts from the templated parent, so the command comes from the hosting
            // control's view model rather than from the row's inherited context.
            tapGestureRecognizer.SetBinding(
                TapGestureRecognizer.CommandProperty,
                new Binding("BindingContext.AverageDataInfoIconCommand", source: RelativeBindingSource.TemplatedParent));
            tapGestureRecognizer.NumberOfTapsRequired = 1;
            // The recognizer sits on the stack itself, so a tap on any of its three labels
            // triggers it.
            horizontalStackLayout.GestureRecognizers.Add(tapGestureRecognizer);

            var legendIconLabel = new Label
            {
                AutomationId = "TA-AverageDataActivityLabel"
            };
            legendIconLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ActivityChartModerateLegendIconStyle");
            legendIconLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_EstimatedActivityColor");
            // This is a private-use code point, so it only shows as intended with a font that
            // defines it.
            legendIconLabel.Text = "\uE909";
            horizontalStackLayout.Children.Add(legendIconLabel);

            var averageDataLabel = new Label
            {
                AutomationId = "TA-AverageDataActivityLabel"
            };
            averageDataLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.AverageDataActivityLabelStyle");
            // The translation is read once into a plain string, so this text does not update after
            // creation.
            averageDataLabel.Text = (string)new TranslateExtension { Text = "Wellbeing_HistoryChart_Average_Data" }.ProvideValue(null);
            horizontalStackLayout.Children.Add(averageDataLabel);

            var infoIconLabel = new Label
            {
                AutomationId = "TA-PopupInfoIcon"
            };
            infoIconLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
            infoIconLabel.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.InfoIconFontSize");
            infoIconLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_EstimatedActivityColor");
            infoIconLabel.Text = "\uE904";
            horizontalStackLayout.Children.Add(infoIconLabel);

            return horizontalStackLayout;
        }
    }
}
