/*
 * Checks the app's navigation layer: the drawer and its detail page, the platform navigation
 * wrapper with pushed and modal pages, and the mapping from view models to page paths and pages.
 * Pages are built and navigated on the main thread through OnMainThread, and the screen is read
 * back from Front.
 */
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
        var drawer = Assert.IsType<MainDrawerPage>(Application.Current!.MainPage);
        // Opening an entry closes the drawer and sets the drawer view model's title to the entry's
        // key.
        Assert.False(drawer.IsPresented);
        Assert.Equal("SettingsPageTitle", ((MainDrawerPageViewModel)drawer.BindingContext).Title);
        Home();
    }

    [Fact]
    public void Wrapper_pushes_and_presents_pages_on_the_drawer_page_in_front_and_goes_back()
    {
        Home();
        var navigation = Get<IPlatformNavigation<Page, PropertyChangedHandlerBase>>();
        // One LogPage is built from the cache for a LogViewModel and used for both the push and
        // the modal steps.
        var logs = OnMainThread(() => Get<IFormsPageCache>().GetPageForViewModel(Get<LogViewModel>()));

        OnMainThread(() => navigation.NavigateAsync(logs));
        Assert.Contains("(LogPage)", Front);
        // Back pops the pushed page and BackModal pops the modal one; both return to the home
        // page.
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
        // The cached page binds to the same view model instance it was built for.
        Assert.Same(menu, page.BindingContext);
        // A view model with no registered page path makes the resolver throw
        // InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => resolver.GetViewPathFromViewModel(Get<MainDrawerPageViewModel>()));
    }
}
