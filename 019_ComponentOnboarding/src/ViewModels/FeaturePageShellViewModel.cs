/*
 * View model for the popup that pages through onboarding feature views. Setting StackOfPagesToShow
 * loads one view per path from the view repository in the background. CurrentContentViewPosition
 * then picks CurrentView and decides which buttons, labels and commands the shell shows. The left
 * button goes back, or closes on the first page; the right button goes forward, or closes on the
 * last page. Colours come from the colour repository after construction.
 */
using System.Drawing;
using Component.Contracts;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using AsyncAwaitBestPractices;

namespace Component.Onboarding.ViewModels;

public class FeaturePageShellViewModel : BaseViewModel
{
    private readonly Command _closeOnboardingCommand;
    private readonly Command _navigateNextCommand;
    private readonly Command _navigatePreviousCommand;
    private readonly IViewRepository _viewRepository;
    private readonly ILocalizationService _localizationService;

    /// <summary>
    /// Zero-based index into StackOfPagesToShow and OnboardingContentViews; the previous and next
    /// commands keep it between 0 and the last index.
    /// </summary>
    private int _currentContentViewPosition = 0;
        
    private IEnumerable<string> _stackOfPagesToShow = null!;
    private IList<View> _onboardingContentViews = null!;
    private View _currentView = null!;

    public FeaturePageShellViewModel(IPopupNavigationService popupNavigationService, IViewRepository viewRepository, IColorRepository colorRepository, ILocalizationService localizationService)
    {
        _viewRepository = viewRepository;
        _localizationService = localizationService;

        // Colours load after construction and are announced as each one arrives.
        SetColorsFromBranding(colorRepository).SafeFireAndForget();
        // Previous and next are kept in fields because LeftButtonCommand and RightButtonCommand
        // swap between them and the close command.
        _navigatePreviousCommand = new Command(NavigateToPreviousPage);
        PositionChangedCommand = new Command<int>(OnPositionChanged);
        _navigateNextCommand = new Command<IReadOnlyList<string>>(NavigateToNextPage);
        // Clears the views before removing every popup, which also closes any other onboarding
        // popup still open.
        _closeOnboardingCommand = new Command(async () =>
        {
            OnboardingContentViews = null!;
            await popupNavigationService.RemoveAllPopupAsync(true);
        });
    }

    private void OnPositionChanged(int position) => CurrentContentViewPosition = position;
    
    /// <summary>
    /// The pages argument is not used; the stack length sets the bound. Example: with 3 pages at
    /// position 2, Min(2, 3) keeps the position at 2.
    /// </summary>
    private void NavigateToNextPage(IReadOnlyList<string> pages)
    {
        if (StackOfPagesToShow != null)
        {
            CurrentContentViewPosition =
                Math.Min(StackOfPagesToShow.Count() - 1, CurrentContentViewPosition + 1);
        }
    }

    private void NavigateToPreviousPage()
    {
        CurrentContentViewPosition = Math.Max(0, CurrentContentViewPosition - 1);
    }

    public IList<View> OnboardingContentViews
    {
        get => _onboardingContentViews;
        private set => SetValue(value, ref _onboardingContentViews);
    }

    public string LeftButtonLabel => _localizationService.GetLocalizedString("Onboarding_Previous");

    /// <summary>
    /// Reads "Onboarding_Close" on the last page, where RightButtonCommand also switches to
    /// closing.
    /// </summary>
    public string RightButtonLabel => _localizationService.GetLocalizedString(IsLastPage() ? "Onboarding_Close" : "Onboarding_Next");

    public bool IsLeftButtonVisible => !IsFirstPage();

    /// <summary>
    /// Hidden on the last page because the right button already closes there.
    /// </summary>
    public bool IsCloseButtonVisible => !IsLastPage();
        
    public Command LeftButtonCommand => IsFirstPage() ? _closeOnboardingCommand : _navigatePreviousCommand;
        
    public Command RightButtonCommand => IsLastPage() ? _closeOnboardingCommand : _navigateNextCommand;
        
    public ICommand PositionChangedCommand { get; set; }

    public View CurrentView
    {
        get => _currentView;
        set => SetValue(value, ref _currentView);
    }


    public Command CloseOnboardingCommand => _closeOnboardingCommand;
    
    public IEnumerable<string> StackOfPagesToShow
    {
        get => _stackOfPagesToShow;
        
        set
        {
            // The load starts even when the value is unchanged, since SetValue's result is not
            // checked.
            SetValue(value, ref _stackOfPagesToShow);
            // Views load asynchronously. The list is announced once all views have been loaded.
            UpdateOnboardingContentViews().SafeFireAndForget();
        }
    }
    
    /// <summary>
    /// Retrieves the views one at a time, in stack order, so OnboardingContentViews matches
    /// positions in StackOfPagesToShow. The current position may already have moved, so CurrentView
    /// is set only when it falls inside the loaded list.
    /// </summary>
    private async Task UpdateOnboardingContentViews()
    {
        if (StackOfPagesToShow != null)
        {
            var views = new List<View>();
            foreach (var item in StackOfPagesToShow)
            {
                views.Add(await _viewRepository.Retrieve<ContentView>(item));
            }
            OnboardingContentViews = views;
            if (_currentContentViewPosition < views.Count)
                CurrentView = views[_currentContentViewPosition];
        }
    }

    public int CurrentContentViewPosition
    {
        get => _currentContentViewPosition;

        set
        {
            // The dependent properties are computed and have no setters, so they are announced
            // here, and only when the position actually changed.
            if (SetValue(value, ref _currentContentViewPosition))
            {
                if(OnboardingContentViews != null && _currentContentViewPosition < OnboardingContentViews.Count)
                    CurrentView = OnboardingContentViews[_currentContentViewPosition];
                
                NotifyPropertyChanged(nameof(IsCloseButtonVisible));
                NotifyPropertyChanged(nameof(IsLeftButtonVisible));
                NotifyPropertyChanged(nameof(LeftButtonLabel));
                NotifyPropertyChanged(nameof(LeftButtonCommand));
                NotifyPropertyChanged(nameof(RightButtonLabel));
                NotifyPropertyChanged(nameof(RightButtonCommand));
                
            }
        }
    }
    
    public Color RightButtonBackgroundColor { get; private set; }
    public Color LeftButtonBackgroundColor { get; private set; }
    public Color BackgroundColor { get; private set; }
    public Color TextColor { get; private set; }

    private async Task SetColorsFromBranding(IColorRepository colorRepository)
    {
        RightButtonBackgroundColor = await colorRepository.Retrieve(ColorKeys.AccentColor);
        NotifyPropertyChanged(nameof(RightButtonBackgroundColor));
        LeftButtonBackgroundColor = await colorRepository.Retrieve(ColorKeys.ButtonColor);
        NotifyPropertyChanged(nameof(LeftButtonBackgroundColor));
        BackgroundColor = await colorRepository.Retrieve(ColorKeys.BackgroundColor);
        NotifyPropertyChanged(nameof(BackgroundColor));
        TextColor = await colorRepository.Retrieve(ColorKeys.TextColor);
        NotifyPropertyChanged(nameof(TextColor));
    }

    /// <summary>
    /// With an empty stack, position 0 gives 0 == 1, so no page counts as last; IsFirstPage
    /// likewise needs at least one page.
    /// </summary>
    private bool IsLastPage() => StackOfPagesToShow != null && StackOfPagesToShow.Count() == CurrentContentViewPosition + 1;

    private bool IsFirstPage() => StackOfPagesToShow != null && StackOfPagesToShow.Any() && CurrentContentViewPosition == 0;
}
