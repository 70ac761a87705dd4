/*
 * Checks the app's navigation: the main drawer, the wrapper that pushes pages, and the resolver
 * from view model to page. Tests that show pages go through the started app's screen, via Home,
 * App.Run and Front. Tests that only exercise the drawer's selection logic build a fresh
 * MainDrawerPageViewModel instead. Its two items carry counting Detail view models, and its page
 * providers return blank pages, so the app's own navigation stays unchanged.
 */
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Services;
using static StartedApp;

namespace DRALADEX.Navigation.Tests;

public class NavigationTests
{
    [Fact]
    public void Drawer_lists_the_app_pages_and_opens_the_tapped_one_as_the_detail_page()
    {
        Home();
        App.Run("drawer");
        Assert.Contains("[tap] SettingsPageTitle", App.Show());

        App.Run("tap SettingsPageTitle");

        Assert.Equal("== Settings (SettingsPage) ==", Front);
        // The tap must close the drawer and set the drawer's title to the title of the tapped
        // item.
        var drawer = Assert.IsType<MainDrawerPage>(Application.Current!.MainPage);
        Assert.False(drawer.IsPresented);
        Assert.Equal("SettingsPageTitle", ((MainDrawerPageViewModel)drawer.BindingContext).Title);
        Home();
    }

    [Fact]
    public void A_drawer_item_flagged_as_selected_is_the_first_page_shown()
    {
        var (drawer, items) = Drawer();
        items[1].IsSelected = true;

        // Because items[1] was already flagged as selected, initialisation keeps it and clears the
        // flag on items[0].
        OnMainThread(() => { drawer.InitMasterPageItems(items); return Task.CompletedTask; });

        Assert.Same(items[1], drawer.MasterPageViewModel.SelectedItem);
        Assert.Equal("Help", drawer.Title);
        Assert.False(items[0].IsSelected);
    }

    [Fact]
    public void The_drawer_page_left_for_another_hears_it_once()
    {
        var (drawer, items) = Drawer();
        OnMainThread(() => { drawer.InitMasterPageItems(items); return Task.CompletedTask; });

        OnMainThread(() => { drawer.MasterPageViewModel.SelectedItem = items[1]; return Task.CompletedTask; });

        Assert.Equal("Help", drawer.Title);
        // Selecting Help calls OnNavigatedFrom on Home's view model exactly once, which moves Left
        // from 0 to 1.
        Assert.Equal(1, ((Detail)items[0].ViewModel).Left);
    }

    /// <summary>A drawer of two pages (Home, Help) whose view models count the leave notices they get.</summary>
    private static (MainDrawerPageViewModel, MasterPageItem[]) Drawer() =>
        (new MainDrawerPageViewModel(null!, new DetailPages(), new DetailPages()),
         new[] { "Home", "Help" }.Select(title => new MasterPageItemBuilder().WithViewModel(new Detail()).WithTitle(title).Build()).ToArray());

    private sealed class Detail : PropertyChangedHandlerBase, INavigable
    {
        /// <summary>
        /// Left counts the calls to OnNavigatedFrom. Task.FromResult(Left++) returns the old count
        /// and then increments it.
        /// </summary>
        public int Left;
        public Task OnNavigatedTo(INavigationParameters parameters) => Task.CompletedTask;
        public Task OnNavigatedFrom(INavigationParameters parameters) => Task.FromResult(Left++);
    }

    /// <summary>A page for each view model, kept away from the app's own navigation.</summary>
    private sealed class DetailPages : IFormsPageCache, IPlatformNavigationProvider
    {
        /// <summary>
        /// Every call returns a new blank page, so each detail page gets a page of its own.
        /// </summary>
        public Task<Page> GetPageForViewModel(PropertyChangedHandlerBase viewModel) => Task.FromResult<Page>(new ContentPage());
        public Task<Page> GetNavigationPageForViewModel(PropertyChangedHandlerBase viewModel) => Task.FromResult<Page>(new NavigationPage(new ContentPage()));
        public void SetCurrentNavigation(object navigationPage) { }
        public void SetCurrentNavigation(NavigationPage navigationPage) { }
        public NavigationPage GetCurrentNavigationPage() => null!;
        public event EventHandler<Page>? NavigationPageChanged;
    }

    [Fact]
    public void Wrapper_pushes_and_presents_pages_on_the_drawer_page_in_front_and_goes_back()
    {
        Home();
        var navigation = Get<IPlatformNavigation<Page, PropertyChangedHandlerBase>>();
        // The one resolved LogPage is used both for the push and for the modal presentation.
        var logs = OnMainThread(() => Get<IFormsPageCache>().GetPageForViewModel(Get<LogViewModel>()));

        OnMainThread(() => navigation.NavigateAsync(logs));
        Assert.Contains("(LogPage)", Front);
        // Back must pop the pushed page, and BackModal must dismiss the modal one. Each time,
        // HomePage is in front again.
        OnMainThread(navigation.Back);
        Assert.Contains("(HomePage)", Front);

        OnMainThread(() => navigation.NavigateModalAsync(logs));
        Assert.Contains("(LogPage)", Front);
        OnMainThread(navigation.BackModal);
        Assert.Contains("(HomePage)", Front);
    }

    [Fact]
    public void A_view_model_of_the_app_resolves_to_its_page_path_and_to_its_page()
    {
        var resolver = Get<IResolveViewForViewModelService>();
        var menu = Get<DebugViewModel>();

        Assert.Equal(DraladexViewPaths.FakeHearingAidsPage, resolver.GetViewPathFromViewModel(Get<FakeHearingAidsViewModel>()));
        var page = Assert.IsType<DebugPage>(OnMainThread(() => Get<IFormsPageCache>().GetPageForViewModel(menu)));
        // The page comes back bound to the same view model instance that was passed in.
        Assert.Same(menu, page.BindingContext);
        // The drawer's view model has no page path, so resolving it throws.
        Assert.Throws<InvalidOperationException>(() => resolver.GetViewPathFromViewModel(Get<MainDrawerPageViewModel>()));
    }
}
