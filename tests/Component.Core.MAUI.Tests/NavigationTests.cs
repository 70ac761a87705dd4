/*
 * Checks the navigation service and view repository on the app's main thread through the
 * StartedApp helpers. Each navigation test starts from Home() and reads the page in front through
 * Front.
 */
using Component.Contracts;
using Component.Core.Navigation;
using Component.Permission.Abstractions.Enums;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using static StartedApp;

namespace Component.Core.MAUI.Tests;

public class NavigationTests
{
    private static readonly INavigationService Navigation = Get<INavigationService>();

    [Fact]
    public void Navigating_by_path_hands_the_parameters_to_the_page_pushes_it_once_and_goes_back()
    {
        Home();

        OnMainThread(() => Navigation.NavigateAsync(DraladexViewPaths.PermissionPage,
            new NavigationParameters { { PermissionViewModel.PermissionTypeKey, PermissionType.Bluetooth } }));
        // The Bluetooth parameter reaches the permission page, which shows the Bluetooth hint.
        Assert.Contains("Please allow Bluetooth in the settings of your phone.", App.Show());
        // A second tap on the same target does not push the page again.
        OnMainThread(() => Navigation.NavigateAsync(DraladexViewPaths.PermissionPage));
        // LogPage is pushed on top of the single permission page.
        OnMainThread(() => Navigation.NavigateAsync(DraladexViewPaths.LogPage));

        OnMainThread(Navigation.GoBackAsync);
        // One step back lands on the permission page, and a second step lands on home, so the
        // repeated tap pushed nothing.
        Assert.Contains("(PermissionPage)", Front);
        OnMainThread(Navigation.GoBackAsync);
        Assert.Contains("(HomePage)", Front);
    }

    [Fact]
    public void A_new_root_replaces_the_drawer_detail_and_popping_to_root_returns_to_it()
    {
        Home();

        // SetRootView replaces the drawer's detail with LogPage while MainPage stays a
        // MainDrawerPage.
        OnMainThread(() => Navigation.SetRootView(DraladexViewPaths.LogPage));
        OnMainThread(() => Navigation.NavigateAsync(DraladexViewPaths.PermissionPage));
        OnMainThread(Navigation.PopToRootAsync);

        Assert.Contains("(LogPage)", Front);
        Assert.IsType<MainDrawerPage>(Application.Current!.MainPage);
        // Returns to home so the LogPage root does not carry over into later tests.
        Home();
    }

    [Fact]
    public async Task View_repository_gives_the_page_of_a_path_with_a_given_binding_context_and_refuses_unknown_or_taken_paths()
    {
        var views = Get<IViewRepository>();
        var context = new object();

        var page = OnMainThread(() => views.Retrieve<Page>(DraladexViewPaths.PermissionPage, context));

        // The page is built with the given object as its BindingContext.
        Assert.Same(context, page.BindingContext);
        // An unknown path throws InvalidOperationException, and registering a path that is already
        // taken throws ArgumentException.
        await Assert.ThrowsAsync<InvalidOperationException>(() => views.Retrieve<Page>("/missing"));
        await Assert.ThrowsAsync<ArgumentException>(() => views.Register<Page>(DraladexViewPaths.PermissionPage));
    }
}
