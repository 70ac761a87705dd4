/*
 * Builds the hearing-lessons page entirely in code and shows one of two overlapping views, chosen
 * by IsTelecareLessonActive. The active view stacks welcome text beside a circular progress chart,
 * four category tabs, and a lesson list whose header shows the selected category's descriptions.
 * The other view, shown through an inverted binding, is a warning image with a disabled message.
 * Everything data-driven binds to the page's BindingContext. Tapping a tab runs
 * HearingLessonTabCommand with that tab's GroupType.
 */
using Microsoft.Maui.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Layouts;
using Component.Telecare.Lessons.MAUI.Charts;
using Component.Telecare.Lessons.MAUI.Converters;
using Component.Telecare.Lessons.MAUI.Extensions;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.ViewModels;

namespace Component.Telecare.Lessons.MAUI.Views;

[XamlFilePath("Views/HearingLessonsPage.xaml")]
public partial class HearingLessonsPage : ContentPage
{
    private Label One2OneLabel;
    private Label SurroundingTabLabel;
    private CollectionView HearingLessonsListView;

    /// <summary>
    /// These attributes let nullable analysis treat the three fields as set once this method
    /// returns.
    /// </summary>
    [MemberNotNull(nameof(One2OneLabel))]
    [MemberNotNull(nameof(SurroundingTabLabel))]
    [MemberNotNull(nameof(HearingLessonsListView))]
    private void InitializeComponent()
    {
        var invertBooleanConverter = new InvertBooleanConverter();
        var systemColorToMauiColorConverter = new SystemColorToMauiColorConverter();

        var progressBarFontSize = new OnPlatform<int>();
        progressBarFontSize.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 40 });
        progressBarFontSize.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 18 });

        Resources = new ResourceDictionary
        {
            { "InvertBooleanConverter", invertBooleanConverter },
            { "SystemColorToMauiColorConverter", systemColorToMauiColorConverter },
            { "ProgressBarFontSize", progressBarFontSize }
        };

        SetValue(TitleProperty, Translate(LocalizationKeys.HearingLessonsTitle));
        SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
        NavigationPage.SetBackButtonTitle(this, "");
        SetDynamicResource(BackgroundColorProperty, "Lessons.HearingLessonsPageBackgroundColor");

        var rootGrid = new Grid { BackgroundColor = Colors.Transparent };

        // Content shown while lessons are active
        var activeGrid = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star))
        };
        activeGrid.SetBinding(VisualElement.IsVisibleProperty, "IsTelecareLessonActive");

        var welcomeStack = new StackLayout { Orientation = StackOrientation.Vertical };

        var topSeparator = new BoxView
        {
            Margin = new Thickness(0, 10, 0, 0),
            HeightRequest = 1.2
        };
        topSeparator.SetDynamicResource(BoxView.ColorProperty, "Lessons.HearingLessonsItemsSeparatorColor");
        welcomeStack.Children.Add(topSeparator);

        var welcomeGrid = new Grid
        {
            Padding = new Thickness(10, 8),
            HeightRequest = 150,
            ColumnSpacing = 10,
            RowSpacing = 0
        };
        welcomeGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(200)));
        welcomeGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var welcomeTextGrid = new Grid
        {
            Padding = new Thickness(4),
            VerticalOptions = LayoutOptions.Start
        };
        welcomeTextGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        welcomeTextGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        Grid.SetColumn(welcomeTextGrid, 0);

        var welcomeProgressLabel = new Label
        {
            Padding = new Thickness(0, 5),
            FontSize = 22,
            HorizontalTextAlignment = TextAlignment.Start
        };
        Grid.SetRow(welcomeProgressLabel, 0);
        welcomeProgressLabel.SetValue(Label.TextProperty, Translate(LocalizationKeys.HearingLessonsWelcomeProgress));
        welcomeProgressLabel.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsWelcomeProgressContentColor");
        welcomeProgressLabel.VerticalTextAlignment = TextAlignment.Center;
        welcomeTextGrid.Children.Add(welcomeProgressLabel);

        var welcomeSpiritLabel = new Label
        {
            FontSize = 22,
            HorizontalTextAlignment = TextAlignment.Start
        };
        Grid.SetRow(welcomeSpiritLabel, 1);
        welcomeSpiritLabel.SetValue(Label.TextProperty, Translate(LocalizationKeys.HearingLessonsWelcomeSpirit));
        welcomeSpiritLabel.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsWelcomeSpiritContentColor");
        welcomeSpiritLabel.VerticalTextAlignment = TextAlignment.Center;
        welcomeTextGrid.Children.Add(welcomeSpiritLabel);

        welcomeGrid.Children.Add(welcomeTextGrid);

        var progressChart = new CircularProgressChartView();
        Grid.SetColumn(progressChart, 1);
        progressChart.SetBinding(CircularProgressChartView.CurrentProgressProperty, "CircularProgressChartViewModel.CurrentProgress");
        progressChart.SetBinding(CircularProgressChartView.ChartBackgroundColorProperty, "CircularProgressChartViewModel.ChartBackgroundColor");
        progressChart.SetBinding(CircularProgressChartView.EntryColorProperty, "CircularProgressChartViewModel.EntryColor");
        progressChart.SetBinding(CircularProgressChartView.ChartLineSizeProperty, "CircularProgressChartViewModel.ChartLineSize");
        progressChart.SetBinding(CircularProgressChartView.InvalidateCommandProperty, "CircularProgressChartViewModel.InvalidateCommand");
        progressChart.SetBinding(CircularProgressChartView.TextColorProperty, "CircularProgressChartViewModel.TextColor");
        welcomeGrid.Children.Add(progressChart);

        welcomeStack.Children.Add(welcomeGrid);
        activeGrid.Children.Add(welcomeStack);

        // Category tabs
        var tabsBorder = new Border
        {
            Padding = new Thickness(5),
            StrokeThickness = 0,
            Margin = new Thickness(-5, -3, -5, -5),
            HeightRequest = 80,
            HorizontalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(tabsBorder, 1);
        tabsBorder.SetDynamicResource(VisualElement.ShadowProperty, "Telecare.Lessons.PrimaryShadow");

        var tabsGrid = new Grid { Padding = new Thickness(10) };
        tabsGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "Lessons.HearingLessonsTabsBackgroundColor");
        tabsGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(25, GridUnitType.Star)));
        tabsGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(25, GridUnitType.Star)));
        tabsGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(25, GridUnitType.Star)));
        tabsGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(25, GridUnitType.Star)));

        tabsGrid.Children.Add(CreateTab(0, "TA-GroupTab", GroupType.GROUP, "\uE101", "GroupTabLabelFontColor", "HearingLessons_Tab_Group", systemColorToMauiColorConverter, out _));
        tabsGrid.Children.Add(CreateTab(1, "TA-One2OneTab", GroupType.ONE_TO_ONE, "\uE105", "OneToOneTabLabelFontColor", "HearingLessons_Tab_OneToOne", systemColorToMauiColorConverter, out var one2OneLabel));
        tabsGrid.Children.Add(CreateTab(2, "TA-SurroundingTab", GroupType.SURROUNDINGS, "\uE107", "SurroundingTabLabelFontColor", "HearingLessons_Tab_Surrounding", systemColorToMauiColorConverter, out var surroundingTabLabel));
        tabsGrid.Children.Add(CreateTab(3, "TA-LifestyleTab", GroupType.LIFESTYLE, "\uE104", "LifestyleTabLabelFontColor", "HearingLessons_Tab_Lifestyle", systemColorToMauiColorConverter, out _));

        One2OneLabel = one2OneLabel;
        SurroundingTabLabel = surroundingTabLabel;

        tabsBorder.Content = tabsGrid;
        activeGrid.Children.Add(tabsBorder);

        // Lesson list
        HearingLessonsListView = new CollectionView
        {
            Margin = new Thickness(0, 10, 0, 0),
            AutomationId = "TA-HearingLessonsListItem",
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            SelectionMode = SelectionMode.None
        };
        Grid.SetRow(HearingLessonsListView, 2);
        HearingLessonsListView.SetBinding(ItemsView.ItemsSourceProperty, "CurrentHearingLessons");
        HearingLessonsListView.VerticalOptions = LayoutOptions.FillAndExpand;

        var headerStack = new StackLayout { Padding = new Thickness(0) };

        var descriptionStack = new StackLayout
        {
            Padding = new Thickness(10),
            Margin = new Thickness(20, 0)
        };

        var descriptionLabel = new Label
        {
            FontSize = 22,
            HorizontalTextAlignment = TextAlignment.Start
        };
        descriptionLabel.SetBinding(Label.TextProperty, "SelectedTabCategory.Description");
        descriptionLabel.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsPageDescriptionColor");
        descriptionStack.Children.Add(descriptionLabel);

        var subDescriptionLabel = new Label
        {
            FontSize = 18,
            HorizontalTextAlignment = TextAlignment.Start
        };
        subDescriptionLabel.SetBinding(Label.TextProperty, "SelectedTabCategory.SubDescription");
        subDescriptionLabel.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsPageSubDescriptionColor");
        descriptionStack.Children.Add(subDescriptionLabel);

        headerStack.Children.Add(descriptionStack);

        var separatorStack = new StackLayout { Padding = new Thickness(0) };
        var headerSeparator = new BoxView
        {
            Margin = new Thickness(0, 10, 0, 0),
            HeightRequest = 0.5
        };
        headerSeparator.SetDynamicResource(BoxView.ColorProperty, "Lessons.HearingLessonsItemsSeparatorColor");
        separatorStack.Children.Add(headerSeparator);
        headerStack.Children.Add(separatorStack);

        HearingLessonsListView.Header = headerStack;
        HearingLessonsListView.ItemTemplate = new DataTemplate(LoadDataTemplate);

        activeGrid.Children.Add(HearingLessonsListView);
        rootGrid.Children.Add(activeGrid);

        // Content shown while lessons are disabled
        var disabledGrid = new Grid
        {
            Margin = new Thickness(20, 30),
            Padding = new Thickness(20),
            HorizontalOptions = LayoutOptions.Center
        };
        disabledGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTelecareLessonActive", converter: invertBooleanConverter)
        {
            TargetNullValue = "False",
            FallbackValue = "False"
        });
        disabledGrid.VerticalOptions = LayoutOptions.Center;
        disabledGrid.RowDefinitions.Add(new RowDefinition(new GridLength(2, GridUnitType.Star)));
        disabledGrid.RowDefinitions.Add(new RowDefinition(new GridLength(2, GridUnitType.Star)));
        disabledGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

        var warningImage = new Image
        {
            Aspect = Aspect.AspectFit,
            Source = ImageSource.FromFile("Connexx_warning.png")
        };
        Grid.SetRow(warningImage, 0);
        disabledGrid.Children.Add(warningImage);

        var disabledMessageStack = new StackLayout
        {
            Padding = new Thickness(0, 20),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetRow(disabledMessageStack, 1);

        var disabledMessageLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = 20,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        disabledMessageLabel.SetValue(Label.TextProperty, Translate(LocalizationKeys.HearingLessonsTeleCareLessonsDisabledMessage));
        disabledMessageLabel.SetDynamicResource(Label.TextColorProperty, "Lessons.HearingLessonsDisabledMessageColor");
        disabledMessageLabel.VerticalOptions = LayoutOptions.Center;
        disabledMessageLabel.VerticalTextAlignment = TextAlignment.Center;
        disabledMessageStack.Children.Add(disabledMessageLabel);

        disabledGrid.Children.Add(disabledMessageStack);
        rootGrid.Children.Add(disabledGrid);

        Content = rootGrid;
    }

    /// <summary>
    /// The tab's text label is handed back through out so that the caller can keep the one-to-one
    /// and surrounding labels in fields.
    /// </summary>
    private static ContentView CreateTab(int column, string automationId, GroupType groupType, string icon, string colorPath, string textKey, IValueConverter colorConverter, out Label textLabel)
    {
        var tab = new ContentView
        {
            AutomationId = automationId,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetColumn(tab, column);

        var tapGesture = new TapGestureRecognizer
        {
            CommandParameter = groupType,
            NumberOfTapsRequired = 1
        };
        // The tab's fixed GroupType is passed as the command parameter, which tells the shared
        // command which tab was tapped.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "HearingLessonTabCommand");
        tab.GestureRecognizers.Add(tapGesture);

        var tabStack = new StackLayout
        {
            Orientation = StackOrientation.Vertical,
            Spacing = 0
        };

        var iconLabel = new Label
        {
            FontSize = 35,
            HorizontalTextAlignment = TextAlignment.Center,
            Text = icon
        };
        // The icon and the text both bind to the same color path through one converter, so they
        // change color together.
        iconLabel.SetBinding(Label.TextColorProperty, new Binding(colorPath, converter: colorConverter));
        iconLabel.BackgroundColor = Colors.Transparent;
        iconLabel.FontFamily = "TelecareCoreFontIcons";
        iconLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        tabStack.Children.Add(iconLabel);

        textLabel = new Label
        {
            FontSize = 12,
            HorizontalTextAlignment = TextAlignment.Center
        };
        textLabel.SetValue(Label.TextProperty, Translate(textKey));
        textLabel.SetBinding(Label.TextColorProperty, new Binding(colorPath, converter: colorConverter));
        tabStack.Children.Add(textLabel);

        tab.Content = tabStack;
        return tab;
    }

    private static object Translate(string key)
    {
        // The markup extension is called directly with a null service provider, and its result is
        // set as a plain value.
        return ((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
    }
}
