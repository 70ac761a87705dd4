/*
 * Builds the hearing dashboard in code from a header control template, a translated title and a
 * scrolling stack. The stack holds a tile bound to the view model's HearingActivity and a history
 * view bound to its HistoryViewModel. The view model is initialized every time the page appears,
 * and its event handlers are removed when the page disappears.
 */
using Component.Wellbeing.NormeVan.MAUI.Extensions;
using Component.Wellbeing.NormeVan.MAUI.Resources;
using Component.Wellbeing.NormeVan.ViewModel;

namespace Component.Wellbeing.NormeVan.MAUI.Views.HearingActivity;

/// <summary>
/// The hearing dashboard, laid out as the other dashboards: today's wearing tile and its history.
/// </summary>
public class HearingActivityDashboard : ContentPage
{
    private readonly HearingActivityDashboardViewModel _viewModel;

    public HearingActivityDashboard(HearingActivityDashboardViewModel vm)
    {
        // Merged before the lookup on the next line, which would otherwise not find the header
        // template.
        Resources.MergedDictionaries.Add(new ControlTemplates());
        ControlTemplate = (ControlTemplate)Resources["Wellbeing.HeaderAreaTemplate"];
        Title = (string)new TranslateExtension { Text = "Wellbeing_MainMenu_HearingActivity" }.ProvideValue(null);
        var tile = new TileView();
        tile.SetBinding(BindingContextProperty, new Binding(nameof(vm.HearingActivity)));
        var history = new HistoryView();
        history.SetBinding(BindingContextProperty, new Binding(nameof(vm.HistoryViewModel)));
        Content = new ScrollView { Content = new VerticalStackLayout { Padding = new Thickness(5, 0), Children = { tile, history } } };
        BindingContext = _viewModel = vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await _viewModel.Initialize();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _viewModel.DeregisterEventHandlers();
    }
}
