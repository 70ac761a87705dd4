/*
 * Builds in code the visual tree for one legend row of a social-activity chart: an icon label, a
 * title label ending in a colon, and a label showing a translated activity level. The level label
 * starts empty, and DataTriggers bound to the templated parent's
 * BindingContext.SocialActivityLevel swap in localized text for values "1" to "4". Fonts, styles
 * and colors are linked by resource key. The three labels sit in a horizontal stack inside a Grid
 * that is returned to the caller.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

public partial class ControlTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
    private sealed partial class t
    {
        internal object? LoadDataTemplate()
        {
            // Runs TranslateExtension directly with a new, empty XamlServiceProvider and returns
            // the value it provides for the key when the template loads.
            static object Translate(string key) =>
                ((IMarkupExtension)new TranslateExtension { Text = key })
                    .ProvideValue(new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider());

            // Matches the bound value as a string. A null textKey gives a trigger with no setters,
            // so the label keeps its empty default text.
            static DataTrigger LevelTrigger(string value, string? textKey)
            {
                var trigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("BindingContext.SocialActivityLevel", source: RelativeBindingSource.TemplatedParent),
                    Value = value
                };
                if (textKey != null)
                {
                    trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = Translate(textKey) });
                }
                return trigger;
            }

            var iconLabel = new Label
            {
                AutomationId = "TA-HearingActivityLabel",
                HorizontalOptions = LayoutOptions.Start,
                Text = "\uE909"
            };
            // Linked to resource keys rather than fixed values, so replacing those resources
            // restyles the label.
            iconLabel.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.DefaultFontSize");
            iconLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
            iconLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_SocialActivity_Chart_Legend_PrimaryColor");

            var titleLabel = new Label
            {
                AutomationId = "TA-ModerateMovementLabel"
            };
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
            titleLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_SocialActivity_Chart_Legend_PrimaryColor");
            var formattedString = new FormattedString();
            // The cast requires Translate to return a string for this key. The colon is a separate
            // span after the title.
            formattedString.Spans.Add(new Span { Text = (string)Translate("Wellbeing_Social_Graph_Legend_Title") });
            formattedString.Spans.Add(new Span { Text = ":" });
            titleLabel.FormattedText = formattedString;

            var levelLabel = new Label
            {
                AutomationId = "TA-ModerateMovementDuration"
            };
            levelLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
            levelLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_SocialActivity_Chart_Legend_PrimaryColor");
            // When no trigger matches, the text falls back to this empty value. For example, level
            // "2" shows the Wellbeing_Social_Medium_Level translation, while "0" or an unknown
            // value shows nothing.
            levelLabel.Text = "";
            levelLabel.Triggers.Add(LevelTrigger("0", null));
            levelLabel.Triggers.Add(LevelTrigger("1", "Wellbeing_Social_Low_Level"));
            levelLabel.Triggers.Add(LevelTrigger("2", "Wellbeing_Social_Medium_Level"));
            levelLabel.Triggers.Add(LevelTrigger("3", "Wellbeing_Social_High_Level"));
            levelLabel.Triggers.Add(LevelTrigger("4", "Wellbeing_Social_VeryHigh_Level"));

            var stackLayout = new HorizontalStackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Spacing = 6,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            stackLayout.Children.Add(iconLabel);
            stackLayout.Children.Add(titleLabel);
            stackLayout.Children.Add(levelLabel);

            var grid = new Grid
            {
                RowSpacing = 2
            };
            grid.Children.Add(stackLayout);
            return grid;
        }
    }
}
