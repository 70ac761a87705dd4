/*
 * Hosts a wellbeing history chart in a MAUI view and rebuilds it from bound properties. Entries,
 * category, maximum and period arrive through bindable properties. Only a change to
 * PrimaryChartEntries calls ChartEntriesChanged, which reads all current values, lets GetChart
 * pick the chart class for the category and assigns the new chart to Chart. The services the
 * charts need are resolved once in the constructor and handed to whichever chart GetChart builds.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Collections.ObjectModel;
using Microcharts;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Extensions;
using Microcharts.Maui;
using Component.Wellbeing.Contracts.Models;
using System;

namespace Component.Wellbeing.NormeVan.MAUI.Charts
{
    public class WellbeingChartView : ChartView
    {
        private readonly ILocalizationService _localizationService;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly ICultureInfoService _cultureInfoService;
        private readonly IFallbackFontProvider _fallbackFontProvider;
        private readonly IThemeProvider _themeProvider;
        private readonly IDeviceInformationService _deviceInformationService;
        /// <summary>
        /// Holds the display density from the device service, or 1 for small devices or when the
        /// service is missing.
        /// </summary>
        private readonly double _mobileDeviceDensity;
        private readonly bool _isDeviceSmall;

        /// <summary>
        /// This is the only property with a change callback, so the other properties must be set
        /// before it. Changing them alone does not rebuild the chart.
        /// </summary>
        public static readonly BindableProperty PrimaryChartEntriesProperty = BindableProperty.Create(nameof(PrimaryChartEntries), typeof(ObservableCollection<ChartEntry>),
            typeof(WellbeingChartView), null, BindingMode.TwoWay, null, ChartEntriesChanged);

        public ObservableCollection<ChartEntry> PrimaryChartEntries
        {
            get { return (ObservableCollection<ChartEntry>)GetValue(PrimaryChartEntriesProperty); }
            set { SetValue(PrimaryChartEntriesProperty, value); }
        }

        /// <summary>
        /// Read only when the primary entries change; the physical activity chart takes it as its
        /// fast movement entries and the other charts ignore it.
        /// </summary>
        public static readonly BindableProperty SecondaryChartEntriesProperty = BindableProperty.Create(nameof(SecondaryChartEntries), typeof(ObservableCollection<ChartEntry>),
            typeof(WellbeingChartView), null, BindingMode.TwoWay);

        public ObservableCollection<ChartEntry> SecondaryChartEntries
        {
            get { return (ObservableCollection<ChartEntry>)GetValue(SecondaryChartEntriesProperty); }
            set { SetValue(SecondaryChartEntriesProperty, value); }
        }

        /// <summary>
        /// Selects the chart class in GetChart; Steps and any value without its own case both give
        /// the step counter chart.
        /// </summary>
        public static readonly BindableProperty ChartTypeProperty = BindableProperty.Create(nameof(ChartType), typeof(NormeVanCategory),
            typeof(WellbeingChartView), null, BindingMode.TwoWay);

        public NormeVanCategory ChartType
        {
            get { return (NormeVanCategory)GetValue(ChartTypeProperty); }
            set { SetValue(ChartTypeProperty, value); }
        }

        /// <summary>
        /// Passed to the new chart as its MaxValue, with MinValue always set to 0.
        /// </summary>
        public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(int),
            typeof(WellbeingChartView), null, BindingMode.TwoWay);

        public int MaxValue
        {
            get { return (int)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        /// <summary>
        /// Passed to the new chart as its CurrentHistorySelection.
        /// </summary>
        public static readonly BindableProperty CurrentHistorySelectionProperty = BindableProperty.Create(nameof(CurrentHistorySelection), typeof(HistoricPeriod),
            typeof(WellbeingChartView), null, BindingMode.TwoWay);

        public HistoricPeriod CurrentHistorySelection
        {
            get { return (HistoricPeriod)GetValue(CurrentHistorySelectionProperty); }
            set { SetValue(CurrentHistorySelectionProperty, value); }
        }

        /// <summary>
        /// Resolves the services from Startup.ServiceProvider. Any exception is swallowed, so
        /// fields assigned after the failing call keep their defaults: null services, density 0 and
        /// false.
        /// </summary>
        public WellbeingChartView()
        {
            try
            {
                _localizationService = Startup.ServiceProvider.GetService<ILocalizationService>();
                _dateTimeProvider = Startup.ServiceProvider.GetService<IDateTimeProvider>();
                _cultureInfoService = Startup.ServiceProvider.GetService<ICultureInfoService>();
                _fallbackFontProvider = Startup.ServiceProvider.GetService<IFallbackFontProvider>();
                _themeProvider = Startup.ServiceProvider.GetService<IThemeProvider>();
                _deviceInformationService = Startup.ServiceProvider.GetService<IDeviceInformationService>();
                _mobileDeviceDensity = _deviceInformationService is not null && !_deviceInformationService.IsSmallDevice() ? _deviceInformationService.GetDeviceMainDisplayDensity() : 1;
                _isDeviceSmall = _deviceInformationService.IsSmallDevice();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// oldValue and newValue are ignored, and the chart is rebuilt from the view's current
        /// properties. Adding to or removing from the existing collection does not call this; only
        /// assigning a new value to PrimaryChartEntries does.
        /// </summary>
        private static void ChartEntriesChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is WellbeingChartView chartView)
            {
                chartView.Chart = chartView.GetChart(chartView.ChartType, chartView.PrimaryChartEntries, chartView.SecondaryChartEntries, chartView.CurrentHistorySelection, chartView.MaxValue);
            }
        }

        /// <summary>
        /// Builds a new chart of the class matching the category. Each gets the theme's graph
        /// background, MinValue 0 and horizontal value and label orientation. Initialize is called
        /// only after the object initializer has set every property.
        /// </summary>
        private Chart GetChart(NormeVanCategory chartType, ObservableCollection<ChartEntry> entries, ObservableCollection<ChartEntry> secondEntries, HistoricPeriod currentHistorySelection, int maxValue)
        {
            switch (chartType)
            {
                case NormeVanCategory.PhysicalActivity:
                    // The physical activity chart is the only one here that receives the secondary
                    // entries.
                    var physicalActivityHistoryChart = new WellbeingPhysicalActivityHistoryChart(_mobileDeviceDensity, _isDeviceSmall, _localizationService, _dateTimeProvider, _cultureInfoService, _fallbackFontProvider, _themeProvider)
                    {
                        CurrentHistorySelection = currentHistorySelection,
                        BackgroundColor = _themeProvider.ActiveColorMapping.History_Graph_BackgroundColor.ToSKColor(),
                        Entries = entries,
                        FastMovementEntries = secondEntries,
                        MaxValue = maxValue,
                        MinValue = 0,
                        ValueLabelOrientation = Orientation.Horizontal,
                        LabelOrientation = Orientation.Horizontal
                    };
                    physicalActivityHistoryChart.Initialize();
                    return physicalActivityHistoryChart;

                case NormeVanCategory.Hearing:
                    var hearingActivityHistoryChart = new WellbeingHearingActivityHistoryChart(_mobileDeviceDensity, _isDeviceSmall, _localizationService, _dateTimeProvider, _cultureInfoService, _fallbackFontProvider, _themeProvider)
                    {
                        CurrentHistorySelection = currentHistorySelection,
                        BackgroundColor = _themeProvider.ActiveColorMapping.History_Graph_BackgroundColor.ToSKColor(),
                        Entries = entries,
                        MaxValue = maxValue,
                        MinValue = 0,
                        ValueLabelOrientation = Orientation.Horizontal,
                        LabelOrientation = Orientation.Horizontal
                    };
                    hearingActivityHistoryChart.Initialize();
                    return hearingActivityHistoryChart;

                case NormeVanCategory.Social:
                    var socialActivityHistoryChart = new WellbeingSocialActivityHistoryChart(_mobileDeviceDensity, _isDeviceSmall, _localizationService, _dateTimeProvider, _cultureInfoService, _fallbackFontProvider, _themeProvider)
                    {
                        CurrentHistorySelection = currentHistorySelection,
                        BackgroundColor = _themeProvider.ActiveColorMapping.History_Graph_BackgroundColor.ToSKColor(),
                        Entries = entries,
                        MaxValue = maxValue,
                        MinValue = 0,
                        ValueLabelOrientation = Orientation.Horizontal,
                        LabelOrientation = Orientation.Horizontal
                    };
                    socialActivityHistoryChart.Initialize();
                    return socialActivityHistoryChart;

                // Steps shares the default branch, so unrecognised categories also get the step
                // counter chart.
                case NormeVanCategory.Steps:
                default:
                    var stepsHistoryChart = new WellbeingStepCounterHistoryChart(_mobileDeviceDensity, _isDeviceSmall, _localizationService, _dateTimeProvider, _cultureInfoService, _fallbackFontProvider, _themeProvider)
                    {
                        CurrentHistorySelection = currentHistorySelection,
                        BackgroundColor = _themeProvider.ActiveColorMapping.History_Graph_BackgroundColor.ToSKColor(),
                        Entries = entries,
                        MaxValue = maxValue,
                        MinValue = 0,
                        ValueLabelOrientation = Orientation.Horizontal,
                        LabelOrientation = Orientation.Horizontal
                    };
                    stepsHistoryChart.Initialize();
                    return stepsHistoryChart;
            }
        }
    }
}
