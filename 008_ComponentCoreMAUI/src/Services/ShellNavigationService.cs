using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;

namespace Component.Core.MAUI.Services;

/// <summary>
/// Provides navigation capabilities, using Shell-Navigation. Will handle navigation lifecycle.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ShellNavigationService : INavigationService
{
    private readonly IViewRepository _viewRepository;
    private readonly ILogger<ShellNavigationService> _logger;
    private INavigationParameters? _pendingParameters;

    public ShellNavigationService(IViewRepository viewRepository, ILogger<ShellNavigationService> logger)
    {
        _viewRepository = viewRepository;
        _logger = logger;
        
        // Shell.Current must exist when this is constructed, or the subscription fails.
        Shell.Current.Navigating += OnNavigating;
        Shell.Current.Navigated += OnNavigated;
    }

    /// <inheritdoc />
    public async Task NavigateAsync(string viewPath, INavigationParameters? parameters = null)
    {
        _pendingParameters = parameters;
        await Shell.Current.GoToAsync(viewPath);
    }

    /// <inheritdoc />
    public async Task GoBackAsync()
    {
        await Shell.Current.GoToAsync("..");
    }

    /// <inheritdoc />
    public async Task SetRootView(string viewPath, INavigationParameters? parameters = null)
    {
        _pendingParameters = parameters;
        // A leading "//" makes the route absolute, which replaces the Shell stack.
        await Shell.Current.GoToAsync($"//{viewPath}");
    }

    /// <inheritdoc />
    public async Task PopToRootAsync()
    {
        await Shell.Current.GoToAsync($"//");
    }

    /// <summary>
    /// async void means exceptions here are not returned to any caller, so a route without a
    /// registered page is logged and skipped.
    /// </summary>
    private async void OnNavigated(object? sender, ShellNavigatedEventArgs e)
    {
        var parameters = _pendingParameters;
        _pendingParameters = null;

        // This resolves the page again from the service provider, so the view model told may be a
        // different instance from the one on screen unless the page is a singleton.
        Page page;
        try
        {
            page = await ResolvePageFromViewPath(e.Current!.Location.AbsolutePath);
        }
        catch (InvalidOperationException ex)
        {
            _logger.LogWarning(ex, "Could not resolve the page navigated to.");
            return;
        }

        if (page.BindingContext is not INavigableTo viewModel)
        {
            return;
        }

        await viewModel.OnNavigatedTo(parameters);
    }

    /// <summary>
    /// Navigating fires before leaving, so Current is still the page being left.
    /// </summary>
    private async void OnNavigating(object? sender, ShellNavigatingEventArgs e)
    {
        Page page;
        try
        {
            page = await ResolvePageFromViewPath(e.Current!.Location.AbsolutePath);
        }
        catch (InvalidOperationException ex)
        {
            _logger.LogWarning(ex, "Could not resolve the page navigated from.");
            return;
        }

        if (page.BindingContext is not INavigableFrom viewModel)
        {
            return;
        }

        await viewModel.OnNavigatedFrom(null);
    }

    /// <summary>
    /// Resolves the view for a given view path.
    /// </summary>
    /// <param name="viewPath">The view path to resolve.</param>
    /// <returns>The resolved view.</returns>
    /// <exception cref="InvalidOperationException">If there is no view for the provided view path.</exception>
    private async Task<Page> ResolvePageFromViewPath(string viewPath)
    {
        // BindingContext needs to be set for novigation, thus no mapping context is needed here.
        var view = await _viewRepository.Retrieve<Page>(viewPath);

        if (view == null)
        {
            throw new InvalidOperationException($"View not found for {viewPath}");
        }

        if (view.Parent != null)
        {
            _logger.LogWarning($"Page of type {view.GetType().FullName} already has a parent. Make sure its not a singleton!");
            view.Parent = null;
        }

        return view;
    }
}
