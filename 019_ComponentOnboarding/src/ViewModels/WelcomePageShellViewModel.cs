/*
 * View model for the welcome popup. It exposes localized header and button texts, branding
 * colours, the content view found at ContentPath, and two commands. Discover opens the feature
 * popup and is guarded so it opens only once until the popup navigation reports a popped popup.
 * Skip removes a popup through the popup navigation service.
 */
using System.Drawing;
using System.Windows.Input;
using AsyncAwaitBestPractices;
using Component.Contracts;
using Microsoft.Maui.Controls;
using Mopups.Interfaces;
using Mopups.Events;

namespace Component.Onboarding.ViewModels;

public class WelcomePageShellViewModel : BaseViewModel
{
    private readonly IViewRepository _viewRepository;
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly ILocalizationService _localizationService;
    /// <summary>
    /// Default path, replaced by OnboardingService with the registered welcome page path or an
    /// empty string.
    /// </summary>
    private string _contentPath = "/onboarding/welcome";
    /// <summary>
    /// Set when Discover opens the feature popup and cleared by any Popped event, which stops
    /// repeated taps from stacking feature popups.
    /// </summary>
    private bool _popupOpen;

    public WelcomePageShellViewModel(
        IViewRepository viewRepository,
        IPopupNavigationService popupNavigationService,
        IColorRepository colorRepository,
        ILocalizationService localizationService,
        IPopupNavigation popupNavigation)
    {
        _viewRepository = viewRepository;
        _localizationService = localizationService;
        _popupNavigationService = popupNavigationService;

        DiscoverCommand = new Command(async () => await ShowPopup());
        SkipCommand = new Command(async () => await _popupNavigationService.RemovePopupAsync());
        
        SetColorsFromBranding(colorRepository).SafeFireAndForget();
        
        // Removing before adding keeps this instance subscribed at most once.
        if (popupNavigation != null)
        {
            popupNavigation.Popped -= PopupNavigationPopped;
            popupNavigation.Popped += PopupNavigationPopped;
        }
    }
    
    private void PopupNavigationPopped(object? sender, PopupNavigationEventArgs e)
    {
        _popupOpen = false;
    }

    public string HeaderText => _localizationService.GetLocalizedString("Onboarding_Introduction");

    public string DiscoverButtonText => _localizationService.GetLocalizedString("Onboarding_Discover");

    public string SkipButtonText => _localizationService.GetLocalizedString("Onboarding_Skip");
    
    /// <summary>
    /// Unlike the feature shell, both colours are announced together, only after both have been
    /// retrieved.
    /// </summary>
    private async Task SetColorsFromBranding(IColorRepository colorRepository)
    {
        MainAccentColor = await colorRepository.Retrieve(ColorKeys.AccentColor);
        BackgroundColor = await colorRepository.Retrieve(ColorKeys.BackgroundColor);
        NotifyPropertyChanged(nameof(MainAccentColor));
        NotifyPropertyChanged(nameof(BackgroundColor));
    }

    private async Task ShowPopup()
    {
        if (!_popupOpen)
        {
            _popupOpen = true;
            await _popupNavigationService.ShowPopupAsync("/onboarding/feature", null, true);
        }
    }

    public Color BackgroundColor { get; set; }
    public Color MainAccentColor { get; set; }
    public ICommand SkipCommand { get; set; }
    public ICommand DiscoverCommand { get; set; }


    public string ContentPath
    {
        get => _contentPath;
        set
        {
            // Content is announced even when the path is unchanged.
            SetValue(value, ref _contentPath);
            NotifyPropertyChanged(nameof(Content));
        }
    }

    /// <summary>
    /// Calls Retrieve on every read and blocks on its task until the view is available.
    /// </summary>
    public View Content 
        => _viewRepository.Retrieve<ContentView>(ContentPath).Result;
}
