/*
 * Builds the history tile in code: a four-button period selector sending its period to the bound
 * command, a category-switched legend, and a chart bound to view-model entries.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.MAUI.Resources;
using Component.Wellbeing.NormeVan.MAUI.Converters;
using Component.Wellbeing.NormeVan.MAUI.Charts;
using Component.Wellbeing.Contracts.Models;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

public partial class HistoryView : ContentView
{
    /// <summary>
    /// The legend starts with the step-counter template and switches only when
    /// HistoryContentViewModel.ChartType equals one of the four mapped categories.
    /// </summary>
    private void InitializeComponent()
    {
        var chartEntriesConverter = new ChartEntriesConverter();
        Resources = new ResourceDictionary();
        Resources.MergedDictionaries.Add(new ControlTemplates());
        Resources.Add("chartEntriesConverter", chartEntriesConverter);

        Frame CreatePeriodButton(int column, string automationId, HistoricPeriod period, string textKey)
        {
            var button = new Frame
            {
                AutomationId = automationId,
                BorderColor = Colors.Transparent
            };
            Grid.SetColumn(button, column);
            button.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.History_Control_BackgroundColor");
            button.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.GraphButtonGroupFrameStyle");
            button.Triggers.Add(new DataTrigger(typeof(Frame))
            {
                Binding = new Binding("CurrentHistorySelection"),
                Value = period,
                Setters =
                {
                    new Setter
                    {
                        Property = VisualElement.BackgroundColorProperty,
                        Value = new DynamicResource("Wellbeing.History_Period_SelectionColor")
                    }
                }
            });

            var tap = new TapGestureRecognizer { CommandParameter = period, NumberOfTapsRequired = 1 };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("HandlePeriodChange"));
            button.GestureRecognizers.Add(tap);

            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.GroupButtonLabelStyle");
            label.Text = (string)((IMarkupExtension)new TranslateExtension { Text = textKey }).ProvideValue(null);
            label.SetDynamicResource(Label.TextColorProperty, "Wellbeing.History_SecondaryTextColor");
            label.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding("CurrentHistorySelection"),
                Value = period,
                Setters =
                {
                    new Setter
                    {
                        Property = Label.TextColorProperty,
                        Value = new DynamicResource("Wellbeing.History_PrimaryTextColor")
                    }
                }
            });

            button.Content = label;
            return button;
        }

        DataTrigger CreateLegendTrigger(NormeVanCategory category, string templateKey)
        {
            return new DataTrigger(typeof(TemplatedView))
            {
                Binding = new Binding("ChartType"),
                Value = category,
                Setters =
                {
                    new Setter
                    {
                        Property = TemplatedView.ControlTemplateProperty,
                        Value = Resources[templateKey]
                    }
                }
            };
        }

        var tileBorder = new Border();
        tileBorder.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.BaseBorderDashboardTileStyle");
        tileBorder.SetDynamicResource(VisualElement.ShadowProperty, "Wellbeing.NormalTileShadow");
        tileBorder.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.Base_Tile_Background_Color");
        tileBorder.Padding = new Thickness(0, 10, 0, 0);
        tileBorder.SetDynamicResource(Border.StrokeProperty, "Wellbeing.History_Tile_BorderColor");

        var contentGrid = new Grid { RowSpacing = 0 };
        contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        contentGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));

        var headerGrid = new Grid
        {
            Margin = new Thickness(15, 20, 15, 10),
            RowSpacing = 8
        };
        Grid.SetRow(headerGrid, 0);
        headerGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        headerGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));

        var periodFrame = new Frame();
        periodFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "Wellbeing.History_Control_BackgroundColor");
        periodFrame.SetDynamicResource(VisualElement.StyleProperty, "Wellbeing.GraphButtonGroupFrameStyle");
        periodFrame.Margin = new Thickness(10, 0, 10, 10);

        var periodGrid = new Grid();
        periodGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        periodGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        periodGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        periodGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        periodGrid.Children.Add(CreatePeriodButton(0, "TA-TodayButton", HistoricPeriod.Day, "Wellbeing_HistoryChart_Period_Day"));
        periodGrid.Children.Add(CreatePeriodButton(1, "TA-WeekButton", HistoricPeriod.Week, "Wellbeing_HistoryChart_Period_Week"));
        periodGrid.Children.Add(CreatePeriodButton(2, "TA-MonthButton", HistoricPeriod.Month, "Wellbeing_HistoryChart_Period_Month"));
        periodGrid.Children.Add(CreatePeriodButton(3, "TA-YearButton", HistoricPeriod.Year, "Wellbeing_HistoryChart_Period_Year"));

        periodFrame.Content = periodGrid;
        headerGrid.Children.Add(periodFrame);

        var legendView = new TemplatedView();
        Grid.SetRow(legendView, 1);
        legendView.SetBinding(BindableObject.BindingContextProperty, new Binding("HistoryContentViewModel"));
        legendView.ControlTemplate = (ControlTemplate)Resources["Wellbeing.StepCounterHistoryChartLegend"];
        legendView.Triggers.Add(CreateLegendTrigger(NormeVanCategory.Physical, "Wellbeing.PhysicalHistoryChartLegend"));
        legendView.Triggers.Add(CreateLegendTrigger(NormeVanCategory.Social, "Wellbeing.SocialHistoryChartLegend"));
        legendView.Triggers.Add(CreateLegendTrigger(NormeVanCategory.Hearing, "Wellbeing.HearingHistoryChartLegend"));
        legendView.Triggers.Add(CreateLegendTrigger(NormeVanCategory.StepCounter, "Wellbeing.StepCounterHistoryChartLegend"));
        headerGrid.Children.Add(legendView);

        contentGrid.Children.Add(headerGrid);

        var chartLayout = new StackLayout
        {
            Margin = new Thickness(15, 0, 15, 10),
            Padding = new Thickness(0)
        };
        Grid.SetRow(chartLayout, 1);

        var chartView = new WellbeingChartView { AutomationId = "TA-ActivityChart" };
        chartView.SetBinding(WellbeingChartView.PrimaryChartEntriesProperty, new Binding("PrimaryChartEntries", converter: chartEntriesConverter));
        chartView.SetBinding(WellbeingChartView.SecondaryChartEntriesProperty, new Binding("SecondaryChartEntries", converter: chartEntriesConverter));
        chartView.SetBinding(WellbeingChartView.ChartTypeProperty, new Binding("CurrentNormeVanCategory"));
        chartView.SetBinding(WellbeingChartView.MaxValueProperty, new Binding("HistoryContentViewModel.MaxValue"));
        chartView.SetBinding(WellbeingChartView.CurrentHistorySelectionProperty, new Binding("CurrentHistorySelection"));
        chartView.SetDynamicResource(VisualElement.HeightRequestProperty, "Wellbeing.HistoryHeightRequest");
        chartView.BackgroundColor = Colors.Transparent;

        chartLayout.Children.Add(chartView);
        contentGrid.Children.Add(chartLayout);

        tileBorder.Content = contentGrid;
        Content = tileBorder;
    }
}
