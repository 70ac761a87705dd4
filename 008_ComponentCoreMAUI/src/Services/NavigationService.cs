using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;

namespace Component.Core.MAUI.Services;

/// <summary>
/// Provides navigation capabilities for a Ui depending on the current page type and 
/// to link the needed ViewModel(Factory)/Page together. Has to be used with
/// <see cref="NavigationPage"/> or <see cref="FlyoutPage"/> as a MainPage.
/// </summary>
public class NavigationService : INavigationService
{
    private readonly IViewRepository _viewRepository;
    private readonly ILogger<NavigationService> _logger;

    /// <summary>
    /// The stack comes from the MainPage on each access, so replacing MainPage or a flyout's Detail
    /// changes which stack every later call uses.
    /// </summary>
    internal INavigation Navigation
    {
        get
        {
            // Any other MainPage type, Shell included, is logged and then throws
            // NotSupportedException.
            switch (Application.Current!.MainPage)
            {
                case NavigationPage navigationPage:
                    return navigationPage.Navigation;
                case FlyoutPage flyoutPage:
                    // In a flyout the stack belongs to the Detail page, not to the flyout itself.
                    return flyoutPage.Detail.Navigation;
                default:
                    _logger.LogError("Invalid type of MainPage");
                    throw new NotSupportedException($"MainPage not supported: {Application.Current!.MainPage?.GetType().FullName})");
            }
        }
    }

    public NavigationService(IViewRepository viewRepository, ILogger<NavigationService> logger)
    {
        _viewRepository = viewRepository;
        _logger = logger;
    }

    /// <inheritdoc />
    public async Task NavigateAsync(string viewPath, INavigationParameters? parameters = null)
    {
        // Resolving runs before the duplicate check, so the view model's OnNavigatedTo from
        // INavigatedAware has already run even when the push is skipped.
        var page = await ResolvePageFromViewPath(viewPath, parameters);

        // A user may click multiple times in short succession: filtering for navigation to the same page
        // maintains a clean navigation structure
        if (Navigation.NavigationStack.Any() && page.GetType().Name.Equals(LastPageOnStack.GetType().Name, StringComparison.Ordinal))
        {
            return;
        }

        // OnNavigatedFrom has to run before the push, while the old page is still the top of the
        // stack.
        await HandleOnNavigatedFrom(parameters);
        await Navigation.PushAsync(page);

        // This OnNavigatedTo is a second one, after the push, for view models that implement
        // INavigableTo.
        await HandleOnNavigatedTo(page.BindingContext as INavigableTo, parameters);
    }

    /// <inheritdoc />
    public async Task GoBackAsync()
    {
        // An empty stack is logged and ignored instead of letting PopAsync fail.
        if (!Navigation.NavigationStack.Any())
        {
            _logger.LogInformation("NavigationStack is empty");
            return;
        }

        await HandleOnNavigatedFrom(null);

        await Navigation.PopAsync();

        // After the pop the top of the stack is the page being returned to, and it is told with no
        // parameters.
        await HandleOnNavigatedTo(LastPageOnStack.BindingContext as INavigableTo);
    }

    /// <inheritdoc />
    public async Task SetRootView(string viewPath, INavigationParameters? parameters = null)
    {
        var newRootPage = await ResolvePageFromViewPath(viewPath, parameters);
        // The new root is always wrapped in a fresh NavigationPage, so later calls find a
        // NavigationPage stack.
        var navigationWrappedNewRootPage = new NavigationPage(newRootPage);

        // The old page has to be notified before the Detail or MainPage is swapped, because the
        // stack is read from whatever is current.
        await HandleOnNavigatedFrom(parameters);

        // On Android/iOS this is needed since setting the .Detail property does not update navigation-stack.
        if (Application.Current!.MainPage is FlyoutPage flyoutPage)
        {
            flyoutPage.Detail = navigationWrappedNewRootPage;
        }
        // On Windows-Platform this is needed since setting the .MainPage property does not update navigation-stack.
        else
        {
            Application.Current!.MainPage = navigationWrappedNewRootPage;
        }

        await HandleOnNavigatedTo(newRootPage.BindingContext as INavigableTo, parameters);
    }

    /// <inheritdoc />
    public async Task PopToRootAsync()
    {
        if (!Navigation.NavigationStack.Any())
        {
            _logger.LogInformation("NavigationStack is empty");
            return;
        }

        await HandleOnNavigatedFrom(null);

        // Only the old top page gets OnNavigatedFrom; pages removed below it are not told.
        await Navigation.PopToRootAsync();

        await HandleOnNavigatedTo(LastPageOnStack.BindingContext as INavigableTo);
    }

    /// <summary>
    /// Resolves the view for a given view path.
    /// </summary>
    /// <param name="viewPath">The view path to resolve.</param>
    /// <param name="parameters">Parameters the view needs for initialization.</param>
    /// <returns>The resolved view.</returns>
    /// <exception cref="InvalidOperationException">If there is no view for the provided view path.</exception>
    private async Task<Page> ResolvePageFromViewPath(string viewPath, INavigationParameters? parameters = null)
    {
        // BindingContext needs to be set for novigation, thus no mapping context is needed here.
        var view = await _viewRepository.Retrieve<Page>(viewPath);
        if (view == null)
        {
            throw new InvalidOperationException($"View not found for {viewPath}");
        }

        // This runs synchronously, before the page is on any stack.
        if (view.BindingContext is INavigatedAware aware)
        {
            aware.OnNavigatedTo(parameters);
        }

        // A page that still has a parent could not be pushed again; clearing it lets a reused
        // instance go on the stack.
        if (view.Parent != null)
        {
            _logger.LogWarning($"Page of type {view.GetType().FullName} already has a parent. Make sure its not a singleton!");
            view.Parent = null;
        }

        return view;
    }

    /// <summary>
    /// Calls <see cref="INavigableFrom.OnNavigatedFrom"/> if the last view implements <see cref="INavigableFrom"/>.
    /// </summary>
    /// <param name="navigationParameters">NavigationParameters to handover to the <see cref="INavigableFrom"/>.</param>
    private async Task HandleOnNavigatedFrom(INavigationParameters? navigationParameters)
    {
        // Nothing is on the stack yet, for example at the first navigation, so no page can be told
        // it is being left.
        if (!Navigation.NavigationStack.Any())
        {
            return;
        }

        if (LastPageOnStack.BindingContext is not INavigableFrom viewModel)
        {
            return;
        }

        await viewModel.OnNavigatedFrom(navigationParameters);
    }

    /// <summary>
    /// Calls <see cref="INavigableTo.OnNavigatedTo"/> on <paramref name="viewModel"/>
    /// </summary>
    /// <param name="viewModel">The viewModel to navigate to</param>
    /// <param name="parameters">NavigationParameters to handover to the <see cref="INavigableTo"/>.</param>
    private static async Task HandleOnNavigatedTo(INavigableTo? viewModel, INavigationParameters? parameters = null)
    {
        if (viewModel != null)
        {
            await viewModel.OnNavigatedTo(parameters);
        }
    }

    /// <summary>
    /// This reads the stack again on each access, so after a push or pop it returns the new top
    /// page.
    /// </summary>
    private Page LastPageOnStack => Navigation.NavigationStack[^1];
}
