/*
 * Shows and removes Mopups popups for views resolved from the view repository, and republishes the
 * Mopups push and pop events with pages wrapped as IPopupPage. A resolved Mopups PopupPage is
 * pushed as is, while any other View is placed inside a new PopupPage. Pushes pass through one
 * static semaphore and skip pages already on the popup stack, so repeated requests show a popup
 * once.
 */
using System;
using System.Linq;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Models;
using Microsoft.Maui.Controls;
using Mopups.Events;
using Mopups.Interfaces;
using Mopups.Pages;
using PopupPage = Mopups.Pages.PopupPage;

namespace Component.Core.MAUI.Services;

/// <inheritdoc cref="IPopupNavigationService" />
public sealed class PopupNavigationService : IPopupNavigationService
{
    /// <summary>
    /// Static, so every instance shares it, and only one duplicate check plus push runs at a time
    /// across the app.
    /// </summary>
    private static readonly SemaphoreSlim Semaphore = new(1, 1);
    private readonly IPopupNavigation _popupNavigationService;
    private readonly IViewRepository _viewRepository;

    /// <summary>
    ///     Initializes a new instance of the <see cref="PopupNavigationService" /> class.
    /// </summary>
    /// <param name="viewRepository">The Repository holding the views to be resolved</param>
    public PopupNavigationService(IViewRepository viewRepository)
    {
        // This is the Mopups singleton, so the popup stack and events are shared with any other
        // code that uses MopupService directly.
        _popupNavigationService = Mopups.Services.MopupService.Instance;

        _popupNavigationService.Pushed += OnPopupPushed;
        _popupNavigationService.Popped += OnPopupPopped;
        _viewRepository = viewRepository;
    }

    /// <inheritdoc />
    public async Task ShowPopupAsync(string viewPath, object? viewModel = null, bool animate = true)
    {
        // Example: a registered ContentView is wrapped in a new PopupPage, while a plain
        // ContentPage matches neither case and throws.
        switch (await GetViewFromViewPath(viewPath, viewModel))
        {
            case PopupPage existingPopupPage:
                await PushPopupPageAsync(existingPopupPage, animate);
                break;
            case View content:
                var newPopupPage = new PopupPage { Content = content };
                await PushPopupPageAsync(newPopupPage, animate);
                break;
            default:
                throw new InvalidOperationException(
                    $"View type registered at {viewPath} is an invalid popup content type");
        }
    }

    /// <inheritdoc />
    public Task RemovePopupAsync()
    {
        return RemovePopupAsync(true);
    }

    /// <inheritdoc />
    public Task RemovePopupAsync(bool animate)
    {
        // Popping an empty stack is skipped and reported as an already completed task.
        if (!_popupNavigationService.PopupStack.Any())
        {
            return Task.CompletedTask;
        }

        return _popupNavigationService.PopAsync(animate);
    }

    /// <inheritdoc />
    public Task RemovePopupAsync(IPopupPage popupPage)
    {
        return RemovePopupAsync(popupPage, true);
    }

    /// <inheritdoc />
    public Task RemovePopupAsync(IPopupPage popupPage, bool animate)
    {
        // Unwraps to the underlying Mopups page so that the stack lookup compares the same
        // reference the wrappers were built from; an IPopupPage not created by the wrapper class
        // makes the cast throw.
        var page = popupPage.ToRgPopupPage();
        if (!_popupNavigationService.PopupStack.Contains(page))
        {
            return Task.CompletedTask;
        }

        return _popupNavigationService.RemovePageAsync(page, animate);
    }

    /// <inheritdoc />
    public Task RemoveAllPopupAsync(bool animate = true)
    {
        if (!_popupNavigationService.PopupStack.Any())
        {
            return Task.CompletedTask;
        }

        return _popupNavigationService.PopAllAsync(animate);
    }

    /// <inheritdoc />
    public event EventHandler<Component.Contracts.Models.PopupNavigationEventArgs>? Pushed;

    /// <inheritdoc />
    public event EventHandler<Component.Contracts.Models.PopupNavigationEventArgs>? Popped;

    /// <summary>
    /// Raises an instance of the <see cref="Mopups.Interfaces.IMopupService.Pushed"/> event ...
    /// </summary>
    /// <param name="sender">The object that triggered the event</param>
    /// <param name="e">Contextual information for the <see cref="Mopups.Events.PopupNavigationEventArgs"/></param>
    void OnPopupPushed(object? sender, Mopups.Events.PopupNavigationEventArgs e)
    {
        // A new wrapper is built per event, so two events for the same page give different wrapper
        // objects that share one Content.
        var args = new Component.Contracts.Models.PopupNavigationEventArgs(e.Page.FromRgPopupPage(), e.IsAnimated);
        Pushed?.Invoke(this, args);
    }

    /// <summary>
    /// Raises an instance of the <see cref="Mopups.Interfaces.IMopupService.Popped"/> event ...
    /// </summary>
    /// <param name="sender">The object that triggered the event</param>
    /// <param name="e">Contextual information for the <see cref="Mopups.Events.PopupNavigationEventArgs"/></param>
    void OnPopupPopped(object? sender, Mopups.Events.PopupNavigationEventArgs e)
    {
        var args = new Component.Contracts.Models.PopupNavigationEventArgs(e.Page.FromRgPopupPage(), e.IsAnimated);
        Popped?.Invoke(this, args);
    }

    private async Task PushPopupPageAsync(PopupPage popupPage, bool animate)
    {
        try
        {
            // Waiting before the stack check keeps a second caller from seeing the stack before
            // the first push lands and then pushing the same page again.
            await Semaphore.WaitAsync();

            if (IsPageOnNavigationStack(popupPage))
            {
                return;
            }

            await _popupNavigationService.PushAsync(popupPage, animate);
        }
        finally
        {
            // Released in finally so that both the early return and any exception from PushAsync
            // leave the semaphore free.
            Semaphore.Release();
        }
    }

    private bool IsPageOnNavigationStack(ContentPage popupPage)
    {
        // Matches the same page instance or any page with the same Content; the second test
        // catches views already shown, since the View case always makes a fresh PopupPage.
        return _popupNavigationService.PopupStack.Any(x => x == popupPage)
               || _popupNavigationService.PopupStack.Any(x => x.Content == popupPage.Content);
    }

    private async Task<VisualElement> GetViewFromViewPath(string viewPath, object? bindingContext)
    {
        return await _viewRepository.Retrieve<VisualElement>(viewPath, bindingContext);
    }
}
