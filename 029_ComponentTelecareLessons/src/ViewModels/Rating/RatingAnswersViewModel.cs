/*
 * Shows the answer options of one hearing lesson and submits the chosen option as a rating.
 * OnNavigatedTo receives the lesson and both device names. The submit command shows a loader,
 * builds a rating, saves it through the repository and hides the loader. On success it sends a
 * tracking event and navigates to the success page with the lesson title. Otherwise it shows a
 * dialog: a no-internet dialog when offline, or one chosen from a table that maps result states to
 * handlers.
 */
using Component.Http.Model;
using Component.Http.Services;
using Component.Command;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using System;
using Component.Http.Services.HttpManager;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;
using Environment = Component.Contracts.Models.Environment;

namespace Component.Telecare.Lessons.ViewModels.Rating;

public class RatingAnswersViewModel : BaseViewModel, INavigableTo
{
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
    private readonly IHearingLessonDataRepository _hearingLessonDataRepository;
    private readonly IActivityLoaderService _activityLoaderService;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly INavigationService _navigationService;
    private readonly ILocalizationService _localizationService;
    
    private string _httpResponseMessage;
    private string _hearingLeftDevice;
    private string _hearingRightDevice;
    private HearingLessonDetail _hearingLessonDetail;
    private ObservableCollection<LessonRatingOption> _lessonRatingOptions;
    /// <summary>
    /// Maps result states to error handlers. InSync maps to null, so it shows no dialog, and states
    /// missing from the table fall back to the Error handler.
    /// </summary>
    private IDictionary<HttpOperationResultState, Action> _httpErrorCodePointer;
    private readonly string _appcenterEventTag = "Telecare Lesson Rating";
    private readonly string _saveLessonRatingSuccess = "Lesson rating with answers submitted successfully";
    private readonly string _invalidTeleCareCodeMessage = "Invalid TeleCare Code";
    private readonly string _badRequestMessage = "Bad Request";
    private readonly string _serverErrorMessage = "Server Error";
    private readonly string _errorMessage = "Error";
    private readonly IDialogService _dialogService;

    public RatingAnswersViewModel(
        IHearingLessonDataRepository hearingLessonDataRepository,
        IInternetConnectivityWatchdog connectivityWatchDog,
        ILocalizationService localizationService,
        INavigationService navigationService,
        IPopupNavigationService popupNavigationService,
        IActivityLoaderService activityLoaderService,
        IFeatureTrackingService featureTrackingService,
        IDialogService dialogService)
    {
        _connectivityWatchDog = connectivityWatchDog;
        _hearingLessonDataRepository = hearingLessonDataRepository;
        _localizationService = localizationService;
        _navigationService = navigationService;
        _popupNavigationService = popupNavigationService;
       
        _activityLoaderService = activityLoaderService;
        _featureTrackingService = featureTrackingService;
        _dialogService = dialogService;
        // Defaults keep LessonId and the bound list readable before OnNavigatedTo supplies real
        // values.
        HearingLessonDetail = new HearingLessonDetail();
        RatingAnswersList = new ObservableCollection<LessonRatingOption>();

        // The table must exist before any submit, because HandleHttpOperationResultState indexes
        // it directly.
        SetupHttpErrorCodeFunctions();

        Title = _localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsSoundIssue);
    }

    public HearingLessonDetail HearingLessonDetail
    {
        get => _hearingLessonDetail;
        set => SetProperty(ref _hearingLessonDetail, value);
    }

    public string HearingLeftDevice
    {
        get => _hearingLeftDevice;
        set => SetProperty(ref _hearingLeftDevice, value);
    }

    public string HearingRightDevice
    {
        get => _hearingRightDevice;
        set => SetProperty(ref _hearingRightDevice, value);
    }

    public ObservableCollection<LessonRatingOption> RatingAnswersList
    {
        get => _lessonRatingOptions;
        set => SetProperty(ref _lessonRatingOptions, value);
    }

    /// <summary>
    /// An expression-bodied property, so each read creates a new AsyncCommand.
    /// </summary>
    public IAsyncCommand<long> SubmitRatingAnswerCommand => new AsyncCommand<long>(OnRatingButtonClicked);

    public string Title { get; set; }

    private async Task OnRatingButtonClicked(long answerId)
    {
        // The loader is shown here and hidden inside SaveHearingLessonRating once the repository
        // call returns.
        ShowLoader(_localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsRatingSavingAlert));
        await SaveHearingLessonRating(answerId);
    }

    private async Task<bool> SaveHearingLessonRating(long answerId)
    {
        // Rating is always 0 and the chosen answer goes in OptionId. TrackHearingLessonRating
        // therefore sends "0" as the rating value.
        var hearingLessonRating = new HearingLessonRating
        {
            LessonId = HearingLessonDetail.LessonId,
            Rating = 0,
            OptionId = answerId,
            LeftHearingDevice = HearingLeftDevice,
            RightHearingDevice = HearingRightDevice
        };

        var data = await _hearingLessonDataRepository.SaveHearingLessonRating(hearingLessonRating);
        HideLoader();

        if (data != null)
        {
            if (data.ResultState.Equals(HttpOperationResultState.Success))
            {
                _httpResponseMessage = _saveLessonRatingSuccess;
                LogEventToAppCenter(data);
                await TrackHearingLessonRating(hearingLessonRating);
                await NavigateToSuccessRatingPage();

                return true;
            }
        }

        // Connectivity is checked only after a failure. When offline, only the no-internet dialog
        // shows, whatever the result state.
        if (!await _connectivityWatchDog.IsInternetConnected())
        {
            ShowNoInternetConnection();
        }
        else
        {
            // A null wrapper is treated as Exception, which shows the internal server error
            // dialog.
            HandleHttpOperationResultState(data?.ResultState ?? HttpOperationResultState.Exception);
            LogEventToAppCenter(data);
        }

        return false;
    }

    private async Task TrackHearingLessonRating(HearingLessonRating rating)
    {
        var e = new DataTrackingEvent(DataTrackingEventType.HearingLesson);

        e.Add(DataTrackingName.HearingLessonId, Convert.ToString(rating.LessonId));
        e.Add(DataTrackingName.HearingLessonRating, Convert.ToString(rating.Rating));

        await _featureTrackingService.TrackEvent(DataTrackingContext.Telecare, e);
    }

    private async Task NavigateToSuccessRatingPage()
    {
        var parameters = new NavigationParameters();
        // Only the lesson title is passed; RatingSuccessViewModel reads it under the same "Title"
        // key.
        parameters.Add("Title", HearingLessonDetail.Title);
        await _navigationService.NavigateAsync(NavigationPaths.RatingSuccess, parameters);
    }

    private void ShowLoader(string message, bool loaderNeeded = true)
    {
        if (loaderNeeded)
        {
            _activityLoaderService.ShowLoader(message);
        }
    }

    public void HideLoader(bool loaderNeeded = true)
    {
        if (loaderNeeded)
        {
            _activityLoaderService.HideLoader();
        }
    }

    public Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Both device names must be present; if either is missing, neither property changes.
        if (parameters.TryGetValue("HearingLeftDevice", out string hearingLeftDevice) &&
            parameters.TryGetValue("HearingRightDevice", out string hearingRightDevice))
        {
            HearingLeftDevice = hearingLeftDevice;
            HearingRightDevice = hearingRightDevice;
        }

        if (parameters.TryGetValue("HearingLessonDetail", out HearingLessonDetail hearingLesson))
        {
            // The options are copied into a new collection, so AnswerOptions must not be null. The
            // list is assigned before the lesson itself.
            RatingAnswersList = new ObservableCollection<LessonRatingOption>(hearingLesson.AnswerOptions);
            HearingLessonDetail = hearingLesson;
        }

        return Task.CompletedTask;
    }

    private void HandleHttpOperationResultState(HttpOperationResultState resultState)
    {
        // Reset to the success label first; each error handler then overwrites it.
        _httpResponseMessage = _saveLessonRatingSuccess;
        if (resultState != HttpOperationResultState.Success)
        {
            // Example: Unauthorized runs UnauthorizedRequest. Any state not among the five table
            // keys runs HttpRequestError, the Error handler.
            Action httpErrorCodePointer = _httpErrorCodePointer.ContainsKey(resultState)
                ? _httpErrorCodePointer[resultState]
                : _httpErrorCodePointer[HttpOperationResultState.Error];

            // The null check is needed because InSync maps to a null action.
            httpErrorCodePointer?.Invoke();
        }
    }

    private void SetupHttpErrorCodeFunctions()
    {
        _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Action>
        {
            { HttpOperationResultState.Unauthorized, UnauthorizedRequest },
            { HttpOperationResultState.BadRequest, BadRequest },
            { HttpOperationResultState.Exception, InternalServerError },
            { HttpOperationResultState.Error, HttpRequestError },
            { HttpOperationResultState.InSync, null }
        };
    }

    private void UnauthorizedRequest()
    {
        _httpResponseMessage = _invalidTeleCareCodeMessage;
        HandleErrorResponse(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage, LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle);
    }

    private void BadRequest()
    {
        _httpResponseMessage = _badRequestMessage;
        HandleErrorResponse(LocalizationKeys.HttpErrorMessagesBadRequestMessage, LocalizationKeys.HttpErrorMessagesBadRequestTitle);
    }

    private void InternalServerError()
    {
        _httpResponseMessage = _serverErrorMessage;
        HandleErrorResponse(LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage, LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle);
    }

    private void HttpRequestError()
    {
        _httpResponseMessage = _errorMessage;
        HandleErrorResponse(LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage, LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle);
    }

    private void ShowNoInternetConnection()
    {
        HandleErrorResponse(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage, LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle); 
    }

    private void HandleErrorResponse(string message, string title)
    {
        // Receives LocalizationKeys constants as message and title and passes them to the dialog
        // builder as they are; each call builds and shows a new dialog.
        var dialog = _dialogService.CreateDialog().WithMessage(message).WithTitle(title).WithPopup(PopupType.Dialog).Build();
        _dialogService.ShowDialog(dialog);
    }

    private void LogEventToAppCenter(HearingLessonDataWrapper hearingLessonsDataWrapper)
    {
    }
}
