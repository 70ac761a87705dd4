/*
 * Builds, in code, the step counter history legend: a two-row grid whose first row shows an icon,
 * a translated title and the bound step count, and whose second row hosts a separate average-data
 * legend template. LoadDataTemplate creates and returns this tree and calls FindStaticResource to
 * fetch the nested template by key. Styles and colors are set as dynamic resources, so they follow
 * later resource changes. Data bindings go through the templated parent's binding context.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Resources
{
    public partial class ControlTemplates : ResourceDictionary
    {
        private sealed partial class v
        {
            internal object LoadDataTemplate()
            {
                // Two auto-height rows: row 0 holds the legend line and row 1 the average legend,
                // each sized to its content.
                var grid = new Grid { RowSpacing = 2D };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var legendRow = new HorizontalStackLayout();
                Grid.SetRow(legendRow, 0);
                legendRow.HorizontalOptions = LayoutOptions.StartAndExpand;
                legendRow.Spacing = 6D;
                legendRow.VerticalOptions = LayoutOptions.CenterAndExpand;

                var legendIcon = new Label { AutomationId = "TA-StepCounterLegendLabel" };
                legendIcon.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.DefaultFontSize");
                legendIcon.HorizontalOptions = LayoutOptions.Start;
                legendIcon.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                // The character only appears as an icon when the font from the icon style set
                // above is applied.
                legendIcon.Text = "\uE909";
                legendIcon.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_Steps_Chart_Legend_PrimaryColor");
                legendRow.Children.Add(legendIcon);

                var legendTitle = new Label { AutomationId = "TA-StepCounterLabel" };
                legendTitle.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
                legendTitle.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_Steps_Chart_Legend_PrimaryColor");
                var titleTranslation = new TranslateExtension { Text = "Wellbeing_StepCounter_Graph_Legend_Title" };
                // The translation is resolved once, with no service provider, and stored as plain
                // text, so it does not refresh if the language changes after the template is
                // built.
                legendTitle.Text = (string)((IMarkupExtension)titleTranslation).ProvideValue(null);
                legendRow.Children.Add(legendTitle);

                var stepCountValue = new Label { AutomationId = "TA-StepCountValue" };
                stepCountValue.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
                stepCountValue.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_Steps_Chart_Legend_PrimaryColor");
                // The binding goes through the templated parent, so the path resolves against the
                // binding context of the control using this template, not the legend's own
                // context.
                stepCountValue.SetBinding(Label.TextProperty, new Binding("BindingContext.StepsActivityDisplayViewModel.Activity", source: RelativeBindingSource.TemplatedParent));
                legendRow.Children.Add(stepCountValue);

                grid.Children.Add(legendRow);

                var averageLegend = new TemplatedView();
                Grid.SetRow(averageLegend, 1);
                Grid.SetColumn(averageLegend, 0);
                // Passes the parent's binding context down so the nested template's bindings see
                // the same view model.
                averageLegend.SetBinding(BindableObject.BindingContextProperty, new Binding("BindingContext", source: RelativeBindingSource.TemplatedParent));
                averageLegend.SetBinding(VisualElement.IsVisibleProperty, new Binding("BindingContext.ShouldShowAverageDataLegend", source: RelativeBindingSource.TemplatedParent));
                // The lookup runs when the template is built; if the key is found nowhere, the
                // cast of null leaves ControlTemplate null.
                averageLegend.ControlTemplate = (ControlTemplate)FindStaticResource("Wellbeing.AverageDataLegendField");
                grid.Children.Add(averageLegend);

                return grid;
            }

            /// <summary>
            /// Returns the first match in search order. It checks each entry of parentValues,
            /// looking in a dictionary directly or in an element's Resources, and then the
            /// application resources. It returns null if none match. For example, a key defined on
            /// both a parent element and the application yields the parent's value.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object elementValue))
                            return elementValue;
                    }
                }

                // Skipped when no current application exists, which leads to the null result.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object applicationValue))
                    return applicationValue;

                return null;
            }
        }
    }
}
