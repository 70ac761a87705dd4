/*
 * Adapts a MAUI NavigationPage to the platform-neutral navigation interfaces. SetCurrentNavigation
 * must come first: it hooks the event wrapper to the page, stores the page and its INavigation,
 * and then raises NavigationPageChanged. Push, pop and stack queries then all run through that
 * stored INavigation. Only NavigateAsync checks whether it has been set; the other stack
 * operations expect it to be in place already.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Component.Contracts;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Utils;

namespace DRALADEX.Navigation.Contracts;

public class FormsNavigationWrapper : IPlatformNavigation<Page, PropertyChangedHandlerBase>, IPlatformNavigationProvider
{
    private readonly IFormsNavigationEventWrapper _formsNavigationEventWrapper;
    private readonly ILogger<FormsNavigationWrapper> _logger;

    /// <summary>
    /// Both fields are set together in SetCurrentNavigation and stay null until its first valid
    /// call.
    /// </summary>
    private NavigationPage _navigationPage;
    private INavigation _navigation;

    public FormsNavigationWrapper(IFormsNavigationEventWrapper formsNavigationEventWrapper, ILogger<FormsNavigationWrapper> logger)
    {
        _formsNavigationEventWrapper = formsNavigationEventWrapper;
        _logger = logger;
    }

    public NavigationPage GetCurrentNavigationPage() => _navigationPage;


    public event EventHandler<Page> NavigationPageChanged;

    public Page WrapPageInNavigationRoot(Page pageToBeWrappedByNavigationPage) =>
        WrapPageInNavigationRoot_Static(pageToBeWrappedByNavigationPage);

    /// <summary>
    /// Builds a new NavigationPage with a white bar and black bar text on every call; the instance
    /// method only forwards here.
    /// </summary>
    public static Page WrapPageInNavigationRoot_Static(Page pageToBeWrappedByNavigationPage) =>
        new NavigationPage(pageToBeWrappedByNavigationPage)
        {
            BarBackgroundColor = Colors.White,
            BarTextColor = Colors.Black
        };

    /// <summary>
    /// Null args do nothing. Otherwise the item gets the title, an empty icon file name and
    /// Activated as its click action. Each call appends one more item, so calling twice for the
    /// same page shows two items.
    /// </summary>
    public void ProcessToolbarItemForPage(ToolbarArgs toolbarArgs, Page page)
    {
        if (toolbarArgs == null)
            return;
        var toolbarItem =
            new ToolbarItem(toolbarArgs.Title, string.Empty, toolbarArgs.Activated);
        page.ToolbarItems.Add(toolbarItem);
    }

    /// <summary>
    /// Anything that is not a NavigationPage becomes null through the as cast, so the typed
    /// overload logs an error and leaves the current navigation unchanged.
    /// </summary>
    public void SetCurrentNavigation(object navigationPage) => SetCurrentNavigation(navigationPage as NavigationPage);

    public void SetCurrentNavigation(NavigationPage navigationPage)
    {
        if (navigationPage == null)
        {
            _logger.LogError("Navigation page is not valid");
            return;
        }

        // Events are hooked before the fields change, and the change event is raised last, so
        // subscribers that call GetCurrentNavigationPage already see the new page.
        _formsNavigationEventWrapper.SetupFromNavigationPage(navigationPage);
        _navigationPage = navigationPage;
        _navigation = navigationPage.Navigation;
        OnNavigationPageChanged(_navigationPage);
    }

    public Task NavigateAsync(Page page)
    {
        // Before SetCurrentNavigation has run, navigating only logs an error and returns an
        // already-completed task; no page is pushed.
        if (_navigation == null)
        {
            _logger.LogError("Cannot navigate, navigation object not set (yet)");
            return Task.CompletedTask;
        }

        return _navigation.PushAsync(page);
    }

    public Task NavigateModalAsync(Page page)
    {
        return _navigation.PushModalAsync(page);
    }

    public void ProcessBindingContext(Page page, PropertyChangedHandlerBase viewModel)
    {
        page.BindingContext = viewModel;
    }

    /// <summary>
    /// Only an empty stack is rejected. A stack holding just its root page is not empty, so
    /// PopAsync is still called.
    /// </summary>
    public Task Back()
    {
        if (!_navigation.NavigationStack.Any())
        {
            _logger.LogWarning("Cannot navigate back");
            return Task.CompletedTask;
        }

        return _navigation.PopAsync();
    }

    public Task BackModal()
    {
        if (!_navigation.ModalStack.Any())
        {
            _logger.LogWarning("Cannot navigate back modal");
            return Task.CompletedTask;
        }

        return _navigation.PopModalAsync();
    }

    /// <summary>
    /// Returns the last entry of the navigation stack, or a non-valid Maybe when the stack is
    /// empty.
    /// </summary>
    public Maybe<Page> CurrentPageOnNavigationStack()
    {
        // NavigationStack does not contain modal pages, so a page pushed with NavigateModalAsync
        // is never the page returned here; the last entry is the most recently pushed non-modal
        // page.
        var navigationStack = _navigation.NavigationStack;
        if (!navigationStack.Any())
            return Maybe<Page>.CreateNonValid();

        return 
            new MaybeBuilder<Page>()
                .WithWrappedObject(navigationStack.Last())
                .WithIsValid(true)
                .Build();
    }

    private void OnNavigationPageChanged(Page navigationPage)
    {
        // Raised with this wrapper as sender and the newly set NavigationPage as argument.
        if (NavigationPageChanged == null) return;
        NavigationPageChanged(this, navigationPage);
    }
}
