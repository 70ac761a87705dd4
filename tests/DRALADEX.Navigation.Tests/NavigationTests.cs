using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Services;
using Microsoft.Extensions.Logging.Abstractions;

namespace DRALADEX.Navigation.Tests;

public class NavigationTests
{
    /// <summary>A page's view model that records being left, as the app's page view models do.</summary>
    private sealed class LeavingViewModel : PropertyChangedHandlerBase, INavigableFrom
    {
        public int Left;
        public Task OnNavigatedFrom(INavigationParameters parameters) { Left++; return Task.CompletedTask; }
    }

    private readonly App _app = new();

    private static MasterPageItem Item(string title, PropertyChangedHandlerBase viewModel, Action? customNavigation = null) =>
        new MasterPageItemBuilder().WithTitle(title).WithViewModel(viewModel).WithImageSource($"{title}.png")
            .WithSelectedImageSource($"{title}_selected.png").WithCustomNavigation(customNavigation!).Build();

    private static Page DetailRoot(FlyoutPage drawer) => Assert.IsType<NavigationPage>(drawer.Detail).RootPage;

    [Fact]
    public void Drawer_opens_the_first_item_and_swaps_the_detail_page_when_another_is_tapped()
    {
        var viewModel = _app.Get<MainDrawerPageViewModel>();
        var opened = new List<string>();
        viewModel.OnSelectMasterPageItem(item => opened.Add(item.Title));
        var items = new[] { Item("Logs", _app.Get<LogViewModel>()), Item("Fakes", _app.Get<FakeHearingAidsViewModel>()) };
        var drawer = new MainDrawerPage(NullLogger<MainDrawerPage>.Instance);

        viewModel.InitMasterPageItems(items);
        drawer.InitFromViewModel(viewModel);

        Assert.IsType<LogPage>(DetailRoot(drawer));
        Assert.Same(drawer.Detail, _app.Get<IPlatformNavigationProvider>().GetCurrentNavigationPage());
        Assert.Equal("Logs", viewModel.Title);
        Assert.Equal("Logs_selected.png", items[0].IconSource);
        Assert.Same(viewModel.MasterPageViewModel, drawer.Flyout.BindingContext);

        viewModel.ShowMasterPage = true;
        Assert.True(drawer.IsPresented);
        Assert.False(drawer.Detail.IsEnabled);

        viewModel.MasterPageViewModel.MasterPageItemSelectedCommand.Execute("Fakes");

        Assert.IsType<FakeHearingAidsPage>(DetailRoot(drawer));
        Assert.False(drawer.IsPresented);
        Assert.True(drawer.Detail.IsEnabled);
        Assert.Equal("Fakes", viewModel.Title);
        Assert.Equal(new[] { false, true }, items.Select(i => i.IsSelected));
        Assert.Equal("Logs.png", items[0].IconSource);
        Assert.Equal(new[] { "Logs", "Fakes" }, opened);
    }

    [Fact]
    public void Drawer_items_with_their_own_navigation_keep_the_detail_page_and_the_previous_page_is_told_it_was_left()
    {
        var viewModel = _app.Get<MainDrawerPageViewModel>();
        var logs = new LeavingViewModel();
        var popupOpened = 0;
        var items = new[]
        {
            Item("Logs", _app.Get<LogViewModel>()), Item("Help", null!, () => popupOpened++), Item("Fakes", _app.Get<FakeHearingAidsViewModel>()),
        };
        viewModel.InitMasterPageItems(items);
        var firstDetail = viewModel.DetailPage;

        viewModel.MasterPageViewModel.MasterPageItemSelectedCommand.Execute("Help");
        Assert.Equal(1, popupOpened);
        Assert.Same(firstDetail, viewModel.DetailPage);
        Assert.Equal("Logs", viewModel.Title);
        Assert.False(items[1].IsSelected);

        // A command parameter that is not a title is ignored.
        viewModel.MasterPageViewModel.MasterPageItemSelectedCommand.Execute(42);
        Assert.Same(items[1], viewModel.MasterPageViewModel.SelectedItem);

        // The open page's view model hears that it is left when another page is opened.
        items[0].ViewModel = logs;
        viewModel.MasterPageViewModel.MasterPageItemSelectedCommand.Execute("Fakes");
        Assert.Equal(1, logs.Left);
        Assert.Equal("Fakes", viewModel.Title);
    }

    [Fact]
    public async Task Wrapper_pushes_presents_and_pops_on_the_current_navigation_page_and_reports_each_change()
    {
        var navigation = _app.Get<IPlatformNavigation<Page, PropertyChangedHandlerBase>>();
        var provider = _app.Get<IPlatformNavigationProvider>();
        var events = _app.Get<IPlatformNavigationEventProvider>();
        int pushed = 0, popped = 0;
        events.NavigationPushed = (_, _) => pushed++;
        events.NavigationPopped = (_, _) => popped++;
        Page? current = null;
        provider.NavigationPageChanged += (_, page) => current = page;

        // Before a navigation page is set, a push is skipped instead of failing.
        await navigation.NavigateAsync(new ContentPage());
        provider.SetCurrentNavigation(new object());
        Assert.Null(current);

        var root = new ContentPage();
        var navigationPage = Assert.IsType<NavigationPage>(navigation.WrapPageInNavigationRoot(root));
        Assert.Equal(Colors.White, navigationPage.BarBackgroundColor);
        provider.SetCurrentNavigation((object)navigationPage);
        Assert.Same(navigationPage, current);

        var page = new ContentPage();
        var viewModel = new LeavingViewModel();
        navigation.ProcessBindingContext(page, viewModel);
        navigation.ProcessToolbarItemForPage(new ToolbarArgs { Title = "Export", Activated = () => { } }, page);
        navigation.ProcessToolbarItemForPage(null!, page);
        await navigation.NavigateAsync(page);

        Assert.Equal(new[] { root, page }, navigationPage.Navigation.NavigationStack);
        Assert.Equal("Export", Assert.Single(page.ToolbarItems).Text);
        Assert.Same(root, navigation.CurrentPageOnNavigationStack().Object);
        await navigation.Back();
        Assert.Equal(new[] { root }, navigationPage.Navigation.NavigationStack);

        // On the phone the navigation page raises Pushed and Popped (MAUI raises them only with a
        // platform handler); the wrapper hands them on and tells the popped page's view model first.
        var wrapper = _app.Get<FormsNavigationEventWrapper>();
        wrapper.OnNavigationPushed(navigationPage, new NavigationEventArgs(page));
        wrapper.OnNavigationPopped(navigationPage, new NavigationEventArgs(page));
        Assert.Equal((1, 1, 1), (pushed, popped, viewModel.Left));

        var modal = new ContentPage();
        await navigation.NavigateModalAsync(modal);
        Assert.Same(modal, Assert.Single(navigationPage.Navigation.ModalStack));
        await navigation.BackModal();
        Assert.Empty(navigationPage.Navigation.ModalStack);
        // With nothing presented, going back modally does nothing.
        await navigation.BackModal();
    }

    [Fact]
    public async Task A_view_model_resolves_to_its_page_path_and_page_and_one_page_serves_each_view_model_type()
    {
        var resolver = _app.Get<IResolveViewForViewModelService>();
        var logViewModel = _app.Get<LogViewModel>();

        Assert.Equal("/rtapp/LogPage", resolver.GetViewPathFromViewModel(logViewModel));
        Assert.IsType<LogPage>(await resolver.CreateForViewModel<Page, LogViewModel>(logViewModel));
        Assert.Throws<InvalidOperationException>(() => resolver.GetViewPathFromViewModel(new LeavingViewModel()));
        Assert.Throws<ArgumentNullException>(() => resolver.GetViewPathFromViewModel(null!));

        var cache = _app.Get<IFormsPageCache>();
        var page = await cache.GetPageForViewModel(logViewModel);
        Assert.Same(logViewModel, page.BindingContext);
        Assert.Same(page, await cache.GetPageForViewModel(_app.Get<LogViewModel>()));
        Assert.Same(page, ((NavigationPage)await cache.GetNavigationPageForViewModel(logViewModel)).RootPage);
    }
}
