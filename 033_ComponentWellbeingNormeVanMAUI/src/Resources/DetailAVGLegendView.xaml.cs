/*
 * Builds, in code, the visual tree for a hearing-time chart legend and returns it as the content
 * of a template. The result is a two-row grid: the first row holds an icon, a translated title and
 * two duration labels, and the second holds a nested templated view for the average-data legend.
 * Every binding points at the templated parent, so the paths only resolve once the grid sits
 * inside a control that applies this template. The nested view gets its control template from a
 * static resource, looked up through a parent chain assembled just before the lookup.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace Component.Wellbeing.NormeVan.MAUI.Resources {
    public partial class ControlTemplates : ResourceDictionary {
        private sealed partial class u {
            internal object LoadDataTemplate() {
                // Paths start with BindingContext so they reach the view model of the control the
                // template is applied to, rather than the grid's own binding context.
                static Binding FromTemplatedParent(string path) => new Binding(path, source: RelativeBindingSource.TemplatedParent);

                var grid = new Grid { RowSpacing = 2d };
                var nameScope = new NameScope();
                // The same name scope is handed to the value target provider below, so the static
                // resource lookup sees it.
                NameScope.SetNameScope(grid, nameScope);
                // Two auto-height rows: row 0 for the legend line and row 1 for the average
                // legend.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var legendRow = new HorizontalStackLayout();
                Grid.SetRow(legendRow, 0);
                legendRow.HorizontalOptions = LayoutOptions.StartAndExpand;
                legendRow.Spacing = 6d;
                legendRow.VerticalOptions = LayoutOptions.CenterAndExpand;

                var iconLabel = new Label { AutomationId = "TA-HearingActivityLabel" };
                iconLabel.SetDynamicResource(Label.FontSizeProperty, "Wellbeing.DefaultFontSize");
                iconLabel.HorizontalOptions = LayoutOptions.Start;
                iconLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseFontIconStyle");
                iconLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_HearingActivity_Chart_Legend_PrimaryColor");
                // The glyph comes from the font set by the icon style above, so changing the style
                // can change what this character shows.
                iconLabel.Text = "\uE909";
                legendRow.Children.Add(iconLabel);

                var titleLabel = new Label { AutomationId = "TA-HearingActivityLabel" };
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
                titleLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_HearingActivity_Chart_Legend_PrimaryColor");
                var titleTranslation = new TranslateExtension { Text = "Wellbeing_Hearing_Graph_Legend_Title" };
                // The title is resolved once, while the tree is built, and stored as a plain
                // string rather than a binding.
                titleLabel.Text = (string)((IMarkupExtension)titleTranslation).ProvideValue(new XamlServiceProvider());
                legendRow.Children.Add(titleLabel);

                var totalHoursLabel = new Label { AutomationId = "TA-HearingActivityDuration" };
                totalHoursLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
                totalHoursLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_HearingActivity_Chart_Legend_PrimaryColor");
                // This label and the hours-and-minutes label each have their own visibility flag,
                // so the view model decides which one shows, and both can show if both flags are
                // true.
                totalHoursLabel.SetBinding(VisualElement.IsVisibleProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.ShouldShowTotalHours"));
                var totalHoursText = new FormattedString();
                var totalHoursSpan = new Span();
                totalHoursSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.TotalHours"));
                totalHoursText.Spans.Add(totalHoursSpan);
                // The literal space spans separate each value from its unit: a TotalHours of "12"
                // and a HoursAbbreviation of "h" render as "12 h".
                totalHoursText.Spans.Add(new Span { Text = " " });
                var totalHoursUnitSpan = new Span();
                totalHoursUnitSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.HoursAbbreviation"));
                totalHoursText.Spans.Add(totalHoursUnitSpan);
                totalHoursLabel.FormattedText = totalHoursText;
                legendRow.Children.Add(totalHoursLabel);

                var hoursAndMinutesLabel = new Label { AutomationId = "TA-HearingActivityDuration" };
                hoursAndMinutesLabel.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.ChartActivityModerateLabelStyle");
                hoursAndMinutesLabel.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_HearingActivity_Chart_Legend_PrimaryColor");
                hoursAndMinutesLabel.SetBinding(VisualElement.IsVisibleProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.ShouldShowHoursAndMinutes"));
                var hoursAndMinutesText = new FormattedString();
                var hoursSpan = new Span();
                hoursSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.Hours"));
                hoursAndMinutesText.Spans.Add(hoursSpan);
                // With Hours "3", Minutes "25" and abbreviations "h" and "min", the spans render
                // as "3 h 25 min".
                hoursAndMinutesText.Spans.Add(new Span { Text = " " });
                var hoursUnitSpan = new Span();
                hoursUnitSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.HoursAbbreviation"));
                hoursAndMinutesText.Spans.Add(hoursUnitSpan);
                hoursAndMinutesText.Spans.Add(new Span { Text = " " });
                var minutesSpan = new Span();
                minutesSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.Minutes"));
                hoursAndMinutesText.Spans.Add(minutesSpan);
                hoursAndMinutesText.Spans.Add(new Span { Text = " " });
                var minutesUnitSpan = new Span();
                minutesUnitSpan.SetBinding(Span.TextProperty, FromTemplatedParent("BindingContext.HearingTimeDisplayViewModel.MinutesAbbreviation"));
                hoursAndMinutesText.Spans.Add(minutesUnitSpan);
                hoursAndMinutesLabel.FormattedText = hoursAndMinutesText;
                legendRow.Children.Add(hoursAndMinutesLabel);

                grid.Children.Add(legendRow);

                var averageLegend = new TemplatedView();
                Grid.SetRow(averageLegend, 1);
                // The nested view shares the templated parent's binding context, so its own
                // template binds against the same view model.
                averageLegend.SetBinding(BindableObject.BindingContextProperty, FromTemplatedParent("BindingContext"));
                // The visibility flag is read from the binding context directly, not from
                // HearingTimeDisplayViewModel.
                averageLegend.SetBinding(VisualElement.IsVisibleProperty, FromTemplatedParent("BindingContext.ShouldShowAverageDataLegend"));

                // The parent chain lists the nearest objects first: the nested view, then the
                // grid, then the existing parentValues copied from index 2, so the resource lookup
                // walks outward from where the template is used.
                var parents = new object[parentValues.Length + 2];
                System.Array.Copy(parentValues, 0, parents, 2, parentValues.Length);
                parents[0] = averageLegend;
                parents[1] = grid;
                var resourceProvider = new XamlServiceProvider();
                resourceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(parents, TemplatedView.ControlTemplateProperty, new INameScope[] { nameScope }, false));
                var averageLegendTemplate = new StaticResourceExtension { Key = "Wellbeing.AverageDataLegendField" };
                // The cast fails if the resource stored under this key is not a ControlTemplate.
                averageLegend.ControlTemplate = (ControlTemplate)((IMarkupExtension)averageLegendTemplate).ProvideValue(resourceProvider);
                grid.Children.Add(averageLegend);

                // The grid is returned as object, with both rows and its name scope already
                // attached.
                return grid;
            }
        }
    }
}
