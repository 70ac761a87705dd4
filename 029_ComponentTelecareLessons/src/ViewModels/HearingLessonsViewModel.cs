using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.Http.Services.HttpManager;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.Lessons.ViewModels.Charts;
using Microsoft.Extensions.Logging;
using Component.Telecare.Lessons.Extensions;
using Component.Telecare.Lessons.Helpers;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;

namespace Component.Telecare.Lessons.ViewModels;

/// <summary>
///     The hearing lesson view model. The view model that drives the lesson dashboard screen.
/// </summary>
public class HearingLessonsViewModel : BaseViewModel, INavigable
{
    private readonly string _appcenterEventTag = "Telecare Lessons";
    private readonly IActivityLoaderService _activityLoaderService;
    private readonly IBrandingService _brandingService;
    private readonly IConfigurationService _configurationService;
    private readonly IAudiologistRepository _audiologistRepository;
    private readonly string _badRequestMessage = "Bad Request";
    private readonly IInternetConnectivityWatchdog _connectivityWatchdog;
    private readonly IDialogService _dialogService;
    private readonly string _errorMessage = "Error";
    private readonly string _getUserlessonsSuccess = "Get user lessons successful";

    private readonly IDeviceInformationService _deviceInformationService;
    private readonly IHearingLessonDataRepository _hearingLessonDataRepository;

    private readonly string _invalidTeleCareCodeMessage = "Invalid TeleCare Code";
    private readonly ILocalizationService _localizationService;
    private readonly string _lessonInProgressIcon_Prefix = "_InProgress.png";
    private readonly ILogger<HearingLessonsViewModel> _logger;
    private readonly INavigationService _navigationService;
    private readonly IPairingTypeService _pairingTypeService;

    private readonly string _serverErrorMessage = "Server Error";
    private int _lineSize;
    private Color _foregroundColor;
    private Color _backgroundColor;

    private ObservableCollection<HearingLessonDetail> _currentHearingLessons;
    private string _groupLessonTabIcon;
    private Color _groupTabLabelFontColor;
    private Color _textColor;
    private string _hearingLeftDevice;
    private string _hearingRightDevice;
    private IDictionary<HttpManager.HttpOperationResultState, Tuple<string, string>> _resultStateToErrorMessageMapping;
    private bool _isLoading;
    private bool _isTelecareLessonActive;
    private int _lessonProgress;
    private string _lifeLessonTabIcon;
    private Color _lifestyleTabLabelFontColor;
    private string _oneToOneLessonTabIcon;
    private Color _oneToOneTabLabelFontColor;
    private Category _selectedTabCategory;
    private string _surroundingLessonTabIcon;
    private Color _surroundingTabLabelFontColor;
    private GroupType _tabClicked;
    private CircularProgressChartViewModel _circularProgressChartViewModel;
    private Color _hearingLessonsTabForegroundColor;
    private Color _hearingLessonsTabHighlightColor;


    /// <summary>
    ///     The hearing lesson view model constructor.
    /// </summary>
    public HearingLessonsViewModel(INavigationService navigationService,
        IHearingLessonDataRepository hearingLessonDataRepository,
        IInternetConnectivityWatchdog connectivityWatchDog,
        ILocalizationService localizationService,
        IConfigurationService configurationService,
        IPairingTypeService pairingTypeService,
        IBrandingService brandingService,
        IDeviceInformationService deviceInformationService,
        IActivityLoaderService activityLoaderService,
        ILogger<HearingLessonsViewModel> logger,
        IDialogService dialogService,
        IAudiologistRepository audiologistRepository,
        CircularProgressChartViewModel circularProgressChartViewModel)
    {
        _navigationService = navigationService;
        _hearingLessonDataRepository = hearingLessonDataRepository;
        _connectivityWatchdog = connectivityWatchDog;
        _brandingService = brandingService;
        _configurationService = configurationService;
        _pairingTypeService = pairingTypeService;
        _localizationService = localizationService;
        _deviceInformationService = deviceInformationService;
        _activityLoaderService = activityLoaderService;
        _logger = logger;
        _dialogService = dialogService;
        _audiologistRepository = audiologistRepository;
        _circularProgressChartViewModel = circularProgressChartViewModel;
        // Loading starts as false, so the first ShowLoader sets it.
        IsLoading = false;
        CurrentHearingLessons = new ObservableCollection<HearingLessonDetail>();
        HearingLessonsDataList = new ObservableCollection<HearingLessonDetail>();
        LessonGroupData = new Dictionary<GroupType, ObservableCollection<HearingLessonDetail>>();
        CalculateLineSize();
        // The handler is removed in OnNavigatedFrom. Until then, configuration changes reload
        // lessons while this instance lives.
        _configurationService.ConfigurationChanged += OnConfigurationChanged;
    }

    public CircularProgressChartViewModel CircularProgressChartViewModel
    {
        get => _circularProgressChartViewModel;
        set => SetProperty(ref _circularProgressChartViewModel, value);
    }

    private void CalculateLineSize()
    {
        var density = _deviceInformationService.GetDeviceMainDisplayDensity();
        // A display density above 2 is treated as a tablet or large device. Such devices get a
        // ring line of 35 instead of 30.
        var isTabletOrLargeDevice = density > 2;
        _lineSize = isTabletOrLargeDevice ? 35 : 30;
    }
    
    /// <summary>
    ///     The list of hearing lessons on the dashboard of the selected tab.
    /// </summary>
    public ObservableCollection<HearingLessonDetail> CurrentHearingLessons
    {
        get => _currentHearingLessons;
        set => SetProperty(ref _currentHearingLessons, value);
    }


    /// <summary>
    ///     The font color of the group tab label, highlighted while the tab is selected.
    /// </summary>
    public Color GroupTabLabelFontColor
    {
        get => _groupTabLabelFontColor;
        set => SetProperty(ref _groupTabLabelFontColor, value);
    }

    /// <summary>
    ///     The font color of the lifestyle tab label, highlighted while the tab is selected.
    /// </summary>
    public Color LifestyleTabLabelFontColor
    {
        get => _lifestyleTabLabelFontColor;
        set => SetProperty(ref _lifestyleTabLabelFontColor, value);
    }

    /// <summary>
    ///     The font color of the one to one tab label, highlighted while the tab is selected.
    /// </summary>
    public Color OneToOneTabLabelFontColor
    {
        get => _oneToOneTabLabelFontColor;
        set => SetProperty(ref _oneToOneTabLabelFontColor, value);
    }

    /// <summary>
    ///     The font color of the surroundings tab label, highlighted while the tab is selected.
    /// </summary>
    public Color SurroundingTabLabelFontColor
    {
        get => _surroundingTabLabelFontColor;
        set => SetProperty(ref _surroundingTabLabelFontColor, value);
    }

    public bool IsLoading
    {
        get => _isLoading;
        set => SetProperty(ref _isLoading, value);
    }

    ///     The hearing lesson data on the dashboard i.e. all the lesson data.
    public ObservableCollection<HearingLessonDetail> HearingLessonsDataList { get; set; }

    ///     The command to perform when a hearing lesson tab from the group is clicked.
    public ICommand HearingLessonTabCommand => new Command<GroupType>(OnTabClicked);

    /// <summary>
    /// Each read of this property creates a new command instance.
    /// </summary>
    public ICommand ErrorDialogCommand => new Component.Command.Command(_ => OnErrorDialogTapped());
    
    private async Task OnErrorDialogTapped()
    {
        // The no-connection dialog is shown regardless of the current connectivity state.
        await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle,
            LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);
    }
    
    /// <summary>
    /// This relies on the colors set in ReadColors and the line size from CalculateLineSize. The
    /// percentage is expected in the 0 to 100 range produced by CalculateLessonProgress.
    /// </summary>
    private void DrawProgressBar(double percentage)
    {
        CircularProgressChartViewModel.Initialize(
            chartLineSize:_lineSize,
            currentProgress : (float)percentage,
            chartBackgroundColor:_backgroundColor.ToMauiColor(),
            entryColor:_foregroundColor.ToMauiColor(),
            textColor: _textColor.ToMauiColor());
    }

    /// <summary>
    ///     The lesson data as grouped by the select group.
    /// </summary>
    public IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> LessonGroupData { get; set; }

    /// <summary>
    ///     The command to perform when a single lesson is clicked.
    /// </summary>
    public Microsoft.Maui.Controls.Command<HearingLessonDetail> HearingLessonTappedCommand => new(OnHearingLessonTappedCommand);

    /// <summary>
    ///     The method to handle lesson click event.
    /// </summary>
    /// <param name="lessonDetail"></param>
    public void OnHearingLessonTappedCommand(HearingLessonDetail lessonDetail)
    {
        var navigationParameters = new NavigationParameters();

        // The lesson, its category and both device names are passed so the details page receives
        // them as navigation parameters.
        navigationParameters.Add(nameof(HearingLessonDetail), lessonDetail);
        navigationParameters.Add(nameof(HearingLessonDetail.LessonCategory), lessonDetail.LessonCategory);
        navigationParameters.Add(nameof(HearingLeftDevice), HearingLeftDevice);
        navigationParameters.Add(nameof(HearingRightDevice), HearingRightDevice);
        // The navigation is started without being awaited, so this method returns before the
        // details page opens.
        _navigationService.NavigateAsync(NavigationPaths.LessonDetails, navigationParameters);
    }

    /// <summary>
    ///     The selected category tab of the dashboard.
    ///     This is required to show the category name on the dashboard header.
    /// </summary>
    public Category SelectedTabCategory
    {
        get => _selectedTabCategory;
        set => SetProperty(ref _selectedTabCategory, value);
    }

    /// <summary>
    ///     The tab that was clicked.
    /// </summary>
    public GroupType TabClicked
    {
        get => _tabClicked;
        set => SetProperty(ref _tabClicked, value);
    }


    /// <summary>
    ///     Boolean field to set whether the telecare lesson is active or not.
    ///     This drives the visibility of the hearing lesson menu icon on the dashboard.
    /// </summary>
    public bool IsTelecareLessonActive
    {
        get => _isTelecareLessonActive;
        set => SetProperty(ref _isTelecareLessonActive, value);
    }

    /// <summary>
    ///     The lesson progress related field.
    /// </summary>
    public int LessonProgress
    {
        get => _lessonProgress;
        set => SetProperty(ref _lessonProgress, value);
    }

    /// <summary>
    ///     The field to hold the device name for a hearing left.
    /// </summary>
    public string HearingLeftDevice
    {
        get => _hearingLeftDevice;
        set => SetProperty(ref _hearingLeftDevice, value);
    }

    /// <summary>
    ///     The field to hold the device name for a hearing right.
    /// </summary>
    public string HearingRightDevice
    {
        get => _hearingRightDevice;
        set => SetProperty(ref _hearingRightDevice, value);
    }

    /// <summary>
    ///     The name of the icon for the group lesson tab.
    /// </summary>
    public string GroupLessonTabIcon
    {
        get => _groupLessonTabIcon;
        set => SetProperty(ref _groupLessonTabIcon, value);
    }

    /// <summary>
    ///     The name of the icon for the one to one lesson tab.
    /// </summary>
    public string OneToOneLessonTabIcon
    {
        get => _oneToOneLessonTabIcon;
        set => SetProperty(ref _oneToOneLessonTabIcon, value);
    }

    /// <summary>
    ///     The name of the icon for the surroundings lesson tab.
    /// </summary>
    public string SurroundingLessonTabIcon
    {
        get => _surroundingLessonTabIcon;
        set => SetProperty(ref _surroundingLessonTabIcon, value);
    }

    /// <summary>
    ///     The name of the icon for the life lesson tab.
    /// </summary>
    public string LifeLessonTabIcon
    {
        get => _lifeLessonTabIcon;
        set => SetProperty(ref _lifeLessonTabIcon, value);
    }

    /// <summary>
    /// On navigate to hearing lesson.
    /// </summary>
    /// <param name="parameters"></param>
    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        await InitializeSetUp();
        if (IsTelecareLessonActive)
        {
            await UpdateHearingLessons();
        }
    }

    private async Task ReadColors()
    {
        var colorPalette = await _brandingService.GetColorPalette();
        // The Evvidor brand uses its own color mapping, and every other brand uses the default
        // mapping.
        var objectMapping =
            (await _brandingService.GetBrandInfo()).DisplayId == (int)Branding.Abstractions.Enums.BrandDisplayId.Evvidor
                ? EvvidorColorMapping.Create(colorPalette)
                : DefaultColorMapping.Create(colorPalette);
        _hearingLessonsTabForegroundColor = objectMapping.HearingLessonsTabForegroundColor;
        _hearingLessonsTabHighlightColor = objectMapping.HearingLessonsTabHighlightColor;

        // All four tab labels start in the foreground color. The selected tab is highlighted later
        // by SetTabSelectedProperty.
        GroupTabLabelFontColor = _hearingLessonsTabForegroundColor;
        SurroundingTabLabelFontColor = _hearingLessonsTabForegroundColor;
        OneToOneTabLabelFontColor = _hearingLessonsTabForegroundColor;
        LifestyleTabLabelFontColor = _hearingLessonsTabForegroundColor;
        _backgroundColor = objectMapping.HearingLessonsProgressBarUnfinishedColor;
        _foregroundColor = objectMapping.HearingLessonsProgressBarColor;
        _textColor = objectMapping.HearingLessonsProgressTextColor;
    }
    public Task OnNavigatedFrom(INavigationParameters parameters)
    {
        // This pairs with the subscription made in the constructor. After leaving the page,
        // restart notifications no longer reload lessons.
        _configurationService.ConfigurationChanged -= OnConfigurationChanged;

        return Task.CompletedTask;
    }

    /// <summary>
    ///     Method to perform tasks when the dashboard is loading.
    /// </summary>
    private async Task InitializeSetUp()
    {
        // Icons are set first so the tabs have images while the colors and lessons are still
        // loading.
        SetupTabIcons();
        // Colors must be read before loading lessons. SetTabSelectedProperty uses the highlight
        // color, and DrawProgressBar uses the progress colors.
        await ReadColors();
        // The error mapping must exist before ShouldShowHearingLessonMenu, because a failed load
        // there reaches HandleHttpOperationResultState.
        SetupHttpErrorCodeFunctions();
        await ShouldShowHearingLessonMenu().ConfigureAwait(true);
    }

    private async Task ShouldShowHearingLessonMenu()
    {
        try
        {
            var pairingType = _pairingTypeService.GetPairingType();
            if (pairingType.IsTelecarePairing())
            {
                var hcpInformationWrapper = await _audiologistRepository.GetAsync();
                // A missing wrapper or missing HCP information counts as activated, so lessons are
                // shown unless the server explicitly reports them off. Non-telecare pairings never
                // reach this line and keep the flag at its previous value.
                IsTelecareLessonActive = hcpInformationWrapper?.HcpInformation?.IsTelecareLessonActivated ?? true;
                if (IsTelecareLessonActive) await UpdateHearingLessons();
            }
        }
        catch (Exception ex)
        {
            // A failure while reading pairing or HCP information is only logged. In that case the
            // menu flag keeps its previous value.
            _logger.LogInformation("Audiologist Repository : Get HCp information : {ex}", ex);
        }
    }

    /// <summary>
    /// This is async void because it is an event handler. Exceptions thrown after the first await
    /// are not observed by the raiser.
    /// </summary>
    private async void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
    {
        // Only a true IsLessonRestarted value triggers a reload. Other configuration changes are
        // ignored.
        if (e.TryGetValue<bool>(ConfigurationKeys.IsLessonRestarted, out var isLessonRestarted) && isLessonRestarted)
        {
            await UpdateHearingLessons();
        }
    }
    
    /// <summary>
    ///     Method to update the hearing lesson data from the backend.
    /// </summary>
    private async Task UpdateHearingLessons()
    {
        // The loader is shown before the fetch and hidden after the progress ring is drawn. The
        // progress is always recomputed from whatever HearingLessonsDataList holds after the
        // fetch.
        await ShowLoader(_localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsGetLessonsAlert));

        await GetHearingLessons();

        // Progress is calculated before drawing, because DrawProgressBar reads LessonProgress.
        CalculateLessonProgress();
        DrawProgressBar(LessonProgress);
        HideLoader();
    }

    private void SetupTabIcons()
    {
        GroupLessonTabIcon = GetLessonTabIcon(GroupType.GROUP);
        OneToOneLessonTabIcon = GetLessonTabIcon(GroupType.ONE_TO_ONE);
        SurroundingLessonTabIcon = GetLessonTabIcon(GroupType.SURROUNDINGS);
        LifeLessonTabIcon = GetLessonTabIcon(GroupType.LIFESTYLE);
    }

    private async Task ShowLoader(String message)
    {
        // IsLoading is set here so that HideLoader knows a loader is showing.
        if (!IsLoading)
        {
            IsLoading = true;
        }

        await _activityLoaderService.ShowLoader(message);
    }

    public void HideLoader()
    {
        // Calling this when no loader was shown does nothing, so it is safe to call more than
        // once.
        if (!IsLoading) return;

        IsLoading = false;
        _activityLoaderService.HideLoader();
    }

    /// <summary>
    ///     The method to handle the tab click command.
    /// </summary>
    /// <param name="tabName"></param>
    public void OnTabClicked(GroupType tabName)
    {
        // The previous tab is reset before the new one is set. If the same tab is clicked again,
        // the highlight is applied last and survives.
        UnsetTabSelectedProperty(TabClicked);
        SetTabSelectedProperty(tabName);
    }

    /// <summary>
    ///     Method to get hearing lessons data i.e the list of hearing lessons for the current user.
    /// </summary>
    /// <returns></returns>
    private async Task GetHearingLessons()
    {
        var data = await _hearingLessonDataRepository.GetAllLesson();
        if (data.HearingLessons != null && data.HearingLessons.Count > 0)
        {
            // The list is replaced, not cleared, so bindings to the old collection do not see the
            // new lessons unless they rebind.
            HearingLessonsDataList = new ObservableCollection<HearingLessonDetail>(data.HearingLessons);
            LessonGroupData = PopulateHearingLessonsGroupData();
            // This re-applies the current tab against the freshly built LessonGroupData. Without
            // it, CurrentHearingLessons would still hold lessons from the previous load.
            SetTabSelectedProperty(TabClicked);
            SetupTabIcons();
            // The restart flag is cleared only after a server fetch. If lessons came from the
            // local store, the flag stays set so a later refresh still sees the restart.
            if (_hearingLessonDataRepository.IsHearingLessonsFetchedFromServer)
            {
                if (await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsLessonRestarted))
                    await _configurationService.SetConfiguration<bool>(ConfigurationKeys.IsLessonRestarted, false);
            }
        }
        else
        {
            // An empty or null lesson list is treated as a failure. Offline shows the
            // no-connection dialog; otherwise the result state picks the message.
            if (!await _connectivityWatchdog.IsInternetConnected())
                await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle,
                    LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);
            else
                await HandleHttpOperationResultState(data.ResultState);
        }
    }

    /// <summary>
    ///     Method to populate the data for a given group type.
    /// </summary>
    /// <param name="groupType"></param>
    /// <returns></returns>
    private ObservableCollection<HearingLessonDetail> PopulateHearingLessonsForGroup(GroupType groupType)
    {
        return new ObservableCollection<HearingLessonDetail>(
            HearingLessonsDataList.Where(x => x.LessonCategory.CategoryName == groupType));
    }

    /// <summary>
    ///     Method to populate all the lesson details as per the tab i.e. group, 1 to 1, surroundings and life
    /// </summary>
    /// <returns></returns>
    private IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> PopulateHearingLessonsGroupData()
    {
        var lessonsForTabs = new Dictionary<GroupType, ObservableCollection<HearingLessonDetail>>();
        // Every GroupType value gets an entry, even one with no lessons, so a lookup by tab always
        // finds a collection.
        foreach (GroupType tabName in Enum.GetValues(typeof(GroupType)))
            lessonsForTabs.Add(tabName, PopulateHearingLessonsForGroup(tabName));
        return lessonsForTabs;
    }

    /// <summary>
    ///     Method to sort and display list of hearing lessons for the dashboard.
    /// </summary>
    /// <param name="selectedGroupTab"></param>
    private void SetSelectedTabLessons(GroupType selectedGroupTab)
    {
        var hearingLessonsDetailListForTab =
            LessonGroupData?.Where(x => x.Key == selectedGroupTab).Select(x => x.Value).FirstOrDefault()?.ToList() ??
            null;
        // Rated lessons come first because true sorts above false in descending order. Ties are
        // ordered by ascending LessonId. For example, ids 4 (rated), 1, 2 (rated) become 2, 4, 1.
        var hearingLessonsDataListSortedByButton =
            hearingLessonsDetailListForTab?.OrderByDescending(x => x.IsRated)
                .ThenBy(x => x.LessonId)
                .ToList();
        // The old collection is cleared before being replaced, so any view still bound to it shows
        // an empty list.
        CurrentHearingLessons.Clear();
        CurrentHearingLessons = new ObservableCollection<HearingLessonDetail>(hearingLessonsDataListSortedByButton ??
                                                                              new List<HearingLessonDetail>());
        // When the tab has no lessons, an empty Category is used so the header binding never
        // receives null.
        SelectedTabCategory = CurrentHearingLessons.FirstOrDefault()?.LessonCategory ?? new Category();
    }

    /// <summary>
    ///     Method to set the specific tab to selected state.
    /// </summary>
    /// <param name="tabName"></param>
    private void SetTabSelectedProperty(GroupType tabName)
    {
        SetSelectedTabLessons(tabName);
        TabClicked = tabName;

        switch (tabName)
        {
            case GroupType.GROUP:
                GroupTabLabelFontColor = _hearingLessonsTabHighlightColor;
                break;
            case GroupType.ONE_TO_ONE:
                OneToOneTabLabelFontColor = _hearingLessonsTabHighlightColor;
                break;
            case GroupType.SURROUNDINGS:
                SurroundingTabLabelFontColor = _hearingLessonsTabHighlightColor;
                break;
            case GroupType.LIFESTYLE:
                LifestyleTabLabelFontColor = _hearingLessonsTabHighlightColor;
                break;
        }
    }

    /// <summary>
    ///     Method to set the specific tab as non selected state.
    /// </summary>
    /// <param name="tabName"></param>
    private void UnsetTabSelectedProperty(GroupType tabName)
    {
        switch (tabName)
        {
            case GroupType.GROUP:
                GroupTabLabelFontColor = _hearingLessonsTabForegroundColor;
                break;
            case GroupType.ONE_TO_ONE:
                OneToOneTabLabelFontColor = _hearingLessonsTabForegroundColor;
                break;
            case GroupType.SURROUNDINGS:
                SurroundingTabLabelFontColor = _hearingLessonsTabForegroundColor;
                break;
            case GroupType.LIFESTYLE:
                LifestyleTabLabelFontColor = _hearingLessonsTabForegroundColor;
                break;
        }
    }

    /// <summary>
    ///     Method to calculate how far along the user has progressed with the lessons.
    /// </summary>
    private void CalculateLessonProgress()
    {
        var size = HearingLessonsDataList?.Where(x => x.IsRated).ToList().Count;
        // This is the share of rated lessons as a whole percent, truncated. For example, 3 rated
        // of 12 gives 25, and 2 of 3 gives 66. When the list is null or empty, the previous
        // progress is kept.
        if (size.HasValue && HearingLessonsDataList.Count > 0) LessonProgress = (int)((double)size / HearingLessonsDataList.Count * 100);
    }


    private string GetLessonTabIcon(GroupType groupType)
    {
        // The icon name is the lower-cased enum name plus the suffix. For example, ONE_TO_ONE
        // gives "one_to_one_InProgress.png".
        return groupType.ToString().ToLower() + _lessonInProgressIcon_Prefix;
    }

    /// <summary>
    /// On hardware back button pressed event handled.
    /// </summary>
    /// <returns></returns>
    public bool? OnBackButtonPressed()
    {
        // Returning true marks the back press as handled after redirecting to the home route.
        _navigationService.NavigateAsync("/home");
        return true;
    }


    /// <summary>
    ///     Gets the error code and calls the method which displays error dialog.
    /// </summary>
    /// <param name="resultState"></param>
    /// <returns></returns>
    private async Task HandleHttpOperationResultState(HttpManager.HttpOperationResultState resultState)
    {
        // An Ok state shows no dialog, so an empty list from a successful call stays silent. Other
        // states are looked up in the mapping built by SetupHttpErrorCodeFunctions.
        if (resultState != HttpManager.HttpOperationResultState.Ok)
            await ShowErrorDialog(_resultStateToErrorMessageMapping[resultState].Item1,
                _resultStateToErrorMessageMapping[resultState].Item2);
    }


    /// <summary>
    ///     Method to handle displaying of the dialog.
    /// </summary>
    /// <param name="title"></param>
    /// <param name="message"></param>
    private async Task ShowErrorDialog(string title, string message)
    {
        // Title and message are localization keys, not display text. They are resolved here, so
        // callers pass keys.
        var serviceOfflineDialog = _dialogService.CreateDialog()
            .WithTitle(_localizationService.GetLocalizedString(title))
            .WithMessage(_localizationService.GetLocalizedString(message))
            .WithPopup(PopupType.Error)
            .Build();
        await _dialogService.ShowDialog(serviceOfflineDialog);
    }

    /// <summary>
    ///     Method to setup message mapping to the http error message.
    /// </summary>
    private void SetupHttpErrorCodeFunctions()
    {
        // Only these four failure states have messages.
        _resultStateToErrorMessageMapping =
            new Dictionary<HttpManager.HttpOperationResultState, Tuple<string, string>>
            {
                {
                    HttpManager.HttpOperationResultState.Unauthorized,
                    new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle,
                        LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage)
                },
                {
                    HttpManager.HttpOperationResultState.BadRequest,
                    new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesBadRequestTitle,
                        LocalizationKeys.HttpErrorMessagesBadRequestMessage)
                },
                {
                    HttpManager.HttpOperationResultState.InternalServerError,
                    new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle,
                        LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage)
                },
                {
                    HttpManager.HttpOperationResultState.ConnectionError,
                    new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle,
                        LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage)
                }
            };
    }
}
