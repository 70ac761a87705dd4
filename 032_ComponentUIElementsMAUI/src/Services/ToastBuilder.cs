/*
 * Builds and shows toast popups fluently: Create takes a fresh ToastMessageViewModel from the
 * service provider and registers the toast view under a route built from its HashCode, the With
 * methods set fields on that same view model, and Show pushes the popup by that route. The builder
 * listens to the popup navigation service, keeping each pushed toast page keyed by its view
 * model's HashCode until it is popped, so a toast's close command can find and remove its own
 * page. Create must run before any With call or Show, since they all act on the view model it
 * stored.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.UI.Elements.Interfaces;
using Component.UI.Elements.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Concurrent;
using System.Drawing;
using Color = System.Drawing.Color;
using View = Component.UI.Elements.MAUI.Views.ToastMessage;

namespace Component.UI.Elements.MAUI.Services;
public class ToastBuilder : IToastBuilder
{
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly IViewRepository _viewRepository;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Only the toast most recently started by Create; a new Create replaces it, so earlier toasts
    /// are reached only through ToastMessages.
    /// </summary>
    private ToastMessageViewModel _toastMessageViewModel;
    /// <summary>
    /// Filled and emptied only by the push and pop handlers.
    /// </summary>
    internal readonly IDictionary<int, IPopupPage> ToastMessages = new ConcurrentDictionary<int, IPopupPage>();

    public ToastBuilder(IPopupNavigationService popupNavigationService,
        IViewRepository viewRepository,
        IServiceProvider serviceProvider)
    {
        _popupNavigationService = popupNavigationService;
        _popupNavigationService.Popped += OnPagePopped;
        _popupNavigationService.Pushed += OnPagePushed;
        _viewRepository = viewRepository;
        _serviceProvider = serviceProvider;
    }

    private void OnPagePushed(object sender, PopupNavigationEventArgs e)
    {
        if (e.Page.BindingContext is ToastMessageViewModel toastMessageViewModel)
        {
            // IDictionary.Add throws if a page with the same HashCode is already tracked.
            ToastMessages.Add(toastMessageViewModel.HashCode, e.Page);

        }
    }

    private void OnPagePopped(object sender, PopupNavigationEventArgs e)
    {
        // Pages that are not toasts, or whose key is no longer held, are ignored.
        if ((e.Page.BindingContext is ToastMessageViewModel toastMessageViewModel)
            && ToastMessages.ContainsKey(toastMessageViewModel.HashCode))
        {
            ToastMessages.Remove(toastMessageViewModel.HashCode);
        }
    }

    public IToastBuilder Create()
    {
        // GetService returns null when the type is not registered, which would make the next line
        // throw.
        _toastMessageViewModel = _serviceProvider.GetService<ToastMessageViewModel>();
        // Closing is routed through the tracked pages rather than this builder's current view
        // model, so it still works after another toast has been created.
        _toastMessageViewModel.CloseTappedCommand = new AsyncCommand<int>(CloseToastMessage);
        _viewRepository.Register<View>($"/toastMessage/{_toastMessageViewModel.HashCode})");
        return this;
    }

    public IToastBuilder WithMessage(string message)
    {
        _toastMessageViewModel.Message = message;
        return this;
    }

    public IToastBuilder WithDuration(double duration)
    {
        _toastMessageViewModel.Duration = duration;
        return this;
    }

    public IToastBuilder WithBackgroundColor(Color backgroundColor)
    {
        _toastMessageViewModel.BackgroundColor = backgroundColor;
        return this;
    }

    public IToastBuilder WithTextColor(Color textColor)
    {
        _toastMessageViewModel.TextColor = textColor;
        return this;
    }

    public IToastBuilder WithHasNavBarTranslation(bool hasNavBarTranslation)
    {
        _toastMessageViewModel.HasNavBarTranslation = hasNavBarTranslation;
        return this;
    }

    public async Task Show()
    {
        // Uses the same route string as the registration in Create.
        await _popupNavigationService.ShowPopupAsync($"/toastMessage/{_toastMessageViewModel.HashCode})", _toastMessageViewModel);
    }

    private async Task CloseToastMessage(int key)
    {
        // A key with no tracked page, such as an already popped toast, does nothing.
        if (ToastMessages.TryGetValue(key, out var page))
        {
            await _popupNavigationService.RemovePopupAsync(page);
        }
    }
}
