/*
 * Backs the lesson details screen. On navigation it takes the lesson from the parameters and loads
 * the left and right device models from configuration. The rating command then branches on its
 * argument. "GOOD" saves a rating of 1 through the repository behind a loader and goes to the
 * success page when the result is Ok. If the save fails, it shows a no-internet dialog when
 * offline, or otherwise picks a dialog from a map keyed by result state. "BAD" forwards the lesson
 * and device models to the rating answers page without saving.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;

namespace Component.Telecare.Lessons.ViewModels
{
    public class HearingLessonDetailsViewModel : BaseViewModel, INavigableTo
    {
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
        private readonly IHearingLessonDataRepository _hearingLessonDataRepository;
        private readonly INavigationService _navigationService;
        private readonly IConfigurationService _configurationService;
        private readonly IActivityLoaderService _activityLoaderService;
        private readonly ILocalizationService _localizationService;
        private readonly string _appcenterEventTag = "Telecare Lesson Rating";

        private string _httpResponseMessage;
        private readonly string _saveLessonRatingSuccess = "Lesson rating submitted successfully";
        private string _hearingLeftDevice;

        private readonly string _invalidTeleCareCodeMessage = "Invalid TeleCare Code";
        private readonly string _badRequestMessage = "Bad Request";
        private readonly string _serverErrorMessage = "Server Error";
        private HearingLessonDetail _hearingLessonDetail;
        private readonly string _errorMessage = "Error";
        private string _hearingRightDevice;
        /// <summary>
        /// This maps result states to dialog actions. None maps to null, so nothing is shown for
        /// it. States without an entry fall back to the NoInternetConnection entry.
        /// </summary>
        private IDictionary<HttpManager.HttpOperationResultState, Action> _httpErrorCodePointer;
        private readonly ISerializationService _serializationService;
        private readonly IDialogService _dialogService;

        public HearingLessonDetailsViewModel(IHearingLessonDataRepository hearingLessonDataRepository, IInternetConnectivityWatchdog connectivityWatchDog, IPopupNavigationService popupNavigationService, ILocalizationService localizationService,
            INavigationService navigationService, IConfigurationService configurationService, ISerializationService serializationService,
            IActivityLoaderService activityLoaderService, IDialogService dialogService)
        {
            _connectivityWatchDog = connectivityWatchDog;
            _popupNavigationService = popupNavigationService;
            _hearingLessonDataRepository = hearingLessonDataRepository;
            _navigationService = navigationService;
            _configurationService = configurationService;
            _serializationService = serializationService;
            _activityLoaderService = activityLoaderService;
            _dialogService = dialogService;
            _localizationService = localizationService;
            // The map is built in the constructor so that it exists before any save can fail.
            SetupHttpErrorCodeFunctions();
        }

        public Category HearingLessonCategory { get; set; }

        /// <summary>
        /// If the HearingLessonDetail parameter is missing, the lesson and category keep their
        /// previous values. The device models are still loaded.
        /// </summary>
        public  async Task OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.TryGetValue("HearingLessonDetail", out HearingLessonDetail hearingLessonDetail))
            {
                HearingLessonDetail = hearingLessonDetail;
                HearingLessonCategory = hearingLessonDetail.LessonCategory;
            }

            await GetHearingProductData();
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

        /// <summary>
        /// The getter builds a new command on every read, so each binding gets its own instance.
        /// </summary>
        public IAsyncCommand<string> SubmitRatingCommand => new AsyncCommand<string>(OnRatingButtonClicked);

        /// <summary>
        /// Passing false skips hiding the loader. This mirrors the optional flag on ShowLoader.
        /// </summary>
        public void HideLoader(bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _activityLoaderService.HideLoader();
            }
        }

        private async Task OnRatingButtonClicked(string ratingType)
        {
            // Matching is exact and case-sensitive, so any value other than "GOOD" or "BAD" does
            // nothing. ratingType must not be null, because Equals is called on it.
            if (ratingType.Equals("GOOD"))
            {
                // This guard comes before the save because SaveHearingLessonRating reads LessonId
                // from the lesson.
                if (HearingLessonDetail == null)
                {
                    return;
                }

                var saveHearingLessonRating = await SaveHearingLessonRating();

                if (saveHearingLessonRating)
                {
                    var navigationParameters = new NavigationParameters();
                    // The success page receives only the lesson title.
                    navigationParameters.Add("Title", HearingLessonDetail.Title);
                    await _navigationService.NavigateAsync(NavigationPaths.RatingSuccess, navigationParameters);
                }
            }
            else if (ratingType.Equals("BAD"))
            {
                var navigationParameters = new NavigationParameters();
                navigationParameters.Add("HearingLessonDetail", HearingLessonDetail);
                navigationParameters.Add("HearingLeftDevice", HearingLeftDevice);
                navigationParameters.Add("HearingRightDevice", HearingRightDevice);
                await _navigationService.NavigateAsync(NavigationPaths.RatingAnswers, navigationParameters);
            }
        }

        private async Task<bool> SaveHearingLessonRating()
        {
            ShowLoader(_localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsRatingSavingAlert));

            // A good rating is stored as Rating 1, together with the device models loaded when the
            // page was opened.
            var hearingLessonRating = new HearingLessonRating()
            {
                LessonId = HearingLessonDetail.LessonId,
                Rating = 1,
                LeftHearingDevice = HearingLeftDevice,
                RightHearingDevice = HearingRightDevice,
            };

            var result = await _hearingLessonDataRepository.SaveHearingLessonRating(hearingLessonRating);

            HideLoader();

            // A null result and any non-Ok state both fall through to the error handling below.
            if (result != null)
            {
                var httpResult = result.ResultState;
                if (httpResult.Equals(HttpManager.HttpOperationResultState.Ok))
                {
                    _httpResponseMessage = _saveLessonRatingSuccess;
                    return true;
                }
            }

            // Connectivity is checked first, so when offline the no-internet dialog is shown
            // whatever the result state was.
            if (!await _connectivityWatchDog.IsInternetConnected())
            {
                ShowNoInternetConnection();
            }
            else
            {
                // A null result is treated as InternalServerError. For example, if the repository
                // returns null while online, the internal server error dialog is shown.
                var resultState = result?.ResultState ?? HttpManager.HttpOperationResultState.InternalServerError;
                HandleHttpOperationResultState(resultState);
            }

            return false;
        }

        /// <summary>
        /// This reads .Model directly from both configuration values, so it expects each stored
        /// value to be present. The left device is read before the right.
        /// </summary>
        private async Task GetHearingProductData()
        {
            var leftHearingDevice = await _configurationService.GetConfiguration(ConfigurationKeys.LeftHearingDeviceData);
            HearingLeftDevice = leftHearingDevice.Model;

            var rightHearingDevice = await _configurationService.GetConfiguration(ConfigurationKeys.RightHearingDeviceData);
            HearingRightDevice = rightHearingDevice.Model;
        }

        private void SetupHttpErrorCodeFunctions()
        {
            // Ok has no entry. HandleHttpOperationResultState skips the lookup for a state whose
            // number equals 200.
            _httpErrorCodePointer = new Dictionary<HttpManager.HttpOperationResultState, Action>()
            {
                { HttpManager.HttpOperationResultState.Unauthorized, UnauthorizedRequest },
                { HttpManager.HttpOperationResultState.BadRequest, BadRequest },
                { HttpManager.HttpOperationResultState.InternalServerError, InternalServerError },
                { HttpManager.HttpOperationResultState.NoInternetConnection, HttpRequestError },
                { HttpManager.HttpOperationResultState.None, null },
            };
        }

        private void ShowLoader(string message, bool loaderNeeded = true)
        {
            if (loaderNeeded)
            {
                _activityLoaderService.ShowLoader(message);
            }
        }

        /// <summary>
        /// Each dialog method builds a close-only popup from a localized title and message pair and
        /// then shows it.
        /// </summary>
        private void BadRequest()
        {
            var dialog = _dialogService.CreateDialog()
                .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesBadRequestTitle))
                .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesBadRequestMessage))
                .WithPopup(PopupType.Close)
                .Build();

            _dialogService.ShowDialog(dialog);
        }

        private void HandleHttpOperationResultState(HttpManager.HttpOperationResultState resultState)
        {
            _httpResponseMessage = _saveLessonRatingSuccess;

            // The enum's integer value is compared with HttpStatusCode.OK (200), and the lookup
            // runs only when they differ.
            if ((int)HttpStatusCode.OK != (int)resultState)
            {
                // For example, a state missing from the map runs the NoInternetConnection entry,
                // which is HttpRequestError.
                var action = _httpErrorCodePointer.ContainsKey(resultState)
                    ? _httpErrorCodePointer[resultState]
                    : _httpErrorCodePointer[HttpManager.HttpOperationResultState.NoInternetConnection];

                // The null-conditional call is needed because None maps to a null action.
                action?.Invoke();
            }
        }

        private void InternalServerError()
        {
            var dialog = _dialogService.CreateDialog()
                .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle))
                .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage))
                .WithPopup(PopupType.Close)
                .Build();

            _dialogService.ShowDialog(dialog);
        }

        /// <summary>
        /// SaveHearingLessonRating calls this directly when the device is offline, not through the
        /// map.
        /// </summary>
        private void ShowNoInternetConnection()
        {
            var dialog = _dialogService.CreateDialog()
                .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle))
                .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage))
                .WithPopup(PopupType.Close)
                .Build();

            _dialogService.ShowDialog(dialog);
        }

        /// <summary>
        /// The builder receives the message before the title. The dialog still gets both values.
        /// </summary>
        private void UnauthorizedRequest()
        {
            var dialog = _dialogService.CreateDialog()
                .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage))
                .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle))
                .WithPopup(PopupType.Close)
                .Build();

            _dialogService.ShowDialog(dialog);
        }

        /// <summary>
        /// This is the target of the NoInternetConnection entry and of the fallback for unmapped
        /// states.
        /// </summary>
        private void HttpRequestError()
        {
            var dialog =
                _dialogService.CreateDialog()
                    .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle))
                    .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage))
                    .WithPopup(PopupType.Close)
                    .Build();

            _dialogService.ShowDialog(dialog);
        }
    }
}
