/*
 * Drives the daily satisfaction rating screen: on navigation it either shows a rating passed in or
 * loads the stored or remote record through the repository, shows the rating on the emoticon
 * control, and reports connectivity and HTTP errors through dialogs. Tapping an emoticon computes
 * the new rating; four or five is posted directly, a lower rating is posted with the digital
 * assistant flag when the assistant is ready and connected to Telecare, and otherwise the
 * questionnaire opens with the rating and the loaded record. After a post the locally stored
 * record gets the new rating. While on screen it listens for connection state changes and goes
 * back once on any state other than Connected.
 */
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Constants;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Resources;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Http.Abstractions;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.HearingAidConnection.Abstractions;
using Component.Command;
using Component.Telecare.DailySatisfaction.Services;
using Component.Telecare.DailySatisfaction.Services.Utilities;

namespace Component.Telecare.DailySatisfaction.ViewModels
{
    public class TrainingViewModel : BaseViewModel, INavigable, INavigableTo, INavigableFrom
    {
        private readonly ILocalizationService _localizationService;
        private readonly IInternetConnectivityWatchdog _connectivityManager;
        private readonly IDigitalAssistantHelper _digitalAssistantHelper;
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        private readonly IDailySatisfactionRepository _dailySatisfactionRepository;
        private readonly INavigationService _navigationService;
        private readonly ISerializationService _serializationService;
        private readonly IUiThreadService _uiThreadService;
        private readonly IConfigurationService _configurationService;
        private readonly IConnectionStateProvider _connectionStateProvider;
        private readonly IDialogService _dialogService;
        private readonly IActivityLoaderService _activityLoaderService;
        /// <summary>
        /// The record from the last load, passed on to the questionnaire; it stays null when the
        /// screen was opened with a Rating parameter, since no load happens then.
        /// </summary>
        private Models.DailySatisfaction _dailySatisfaction;
        /// <summary>
        /// Rating shown on screen; set by loads, taps and navigation parameters, and written into
        /// the stored record after a post.
        /// </summary>
        private Rating _ratingToBeDisplayed = Rating.None;
        private DailySatisfactionEmoticon _dailySatisfactionEmoticon = null!;
        /// <summary>
        /// Maps a failed result state to a pair of localization keys, title first and message
        /// second, which are localized only when a dialog is shown.
        /// </summary>
        private Dictionary<HttpOperationResultState, Tuple<string, string>> _httpErrorCodePointer = null!;
        /// <summary>
        /// True while a loader-backed fetch is running; if OnNavigatedTo calls Update meanwhile,
        /// the flag is cleared and that one fetch is skipped instead of starting another.
        /// </summary>
        private bool _isRequestInProgress;
        /// <summary>
        /// Keeps repeated disconnect events from calling GoBackAsync more than once; reset on each
        /// OnNavigatedTo.
        /// </summary>
        private bool _isNavigatingToHome;

        public TrainingViewModel(IInternetConnectivityWatchdog connectivityWatchDog,
            ISerializationService serializationService, INavigationService navigationService,
            IUiThreadService uiThreadService, IDailySatisfactionRepository dailySatisfactionRepository,
            IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager,
            ILocalizationService localizationService, IConfigurationService configurationService,
            IConnectionStateProvider connectionStateProvider, IDigitalAssistantHelper digitalAssistantHelper,
            IDigitalAssistantAdapter digitalAssistantAdapter, IDialogService dialogService,
            IActivityLoaderService activityLoaderService, IColorMapping colorMapping)
        {
            _connectivityManager = connectivityWatchDog;
            _serializationService = serializationService;
            _navigationService = navigationService;
            _uiThreadService = uiThreadService;
            _dailySatisfactionRepository = dailySatisfactionRepository;
            _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            _localizationService = localizationService;
            _configurationService = configurationService;
            _connectionStateProvider = connectionStateProvider;
            _digitalAssistantHelper = digitalAssistantHelper;
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _dialogService = dialogService;
            _activityLoaderService = activityLoaderService;

            EmoticonClick = new AsyncCommand(OnEmoticonClicked);
            _dailySatisfactionEmoticon = new DailySatisfactionEmoticon(colorMapping);
            // Must run in the constructor, since HandleHttpOperationResultState indexes the map
            // without a null check.
            SetupHttpErrorCodeFunctions();
        }

        public DailySatisfactionEmoticon DailySatisfactionEmoticon
        {
            get => _dailySatisfactionEmoticon;
            set => SetProperty(ref _dailySatisfactionEmoticon, value);
        }

        public IAsyncCommand EmoticonClick { get; }

        private void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs e)
        {
            // Any state other than Connected leaves the screen, but only for the first such event
            // after navigation.
            if (_isNavigatingToHome || e.ConnectionState == ConnectionState.Connected)
            {
                return;
            }

            _isNavigatingToHome = true;
            _navigationService.GoBackAsync();
        }

        private async Task Update()
        {
            if (_isRequestInProgress)
            {
                _isRequestInProgress = false;
                return;
            }

            await FetchAndUpdateData();
        }

        private async Task FetchAndUpdateData()
        {
            // A loader is shown only when nothing is stored locally, the one case where the
            // repository waits for the backend; with a stored record the result comes back at once
            // and the refresh runs in the background.
            var loaderNeeded = await _dailySatisfactionLocalDataManager.Get() == null;

            await ShowLoader(_localizationService.GetLocalizedString(LocalizationKeys.TrainingViewDailySatisfactionAlertText), loaderNeeded);
            await GetDailySatisfactionDetails();
            await HideLoader(loaderNeeded);
        }

        private async Task ShowLoader(string message, bool loaderNeeded = true)
        {
            if (!loaderNeeded)
            {
                return;
            }

            _isRequestInProgress = true;
            await _activityLoaderService.ShowLoader(message);
        }

        private async Task HideLoader(bool loaderNeeded = true)
        {
            if (!loaderNeeded)
            {
                return;
            }

            await _activityLoaderService.HideLoader();
            _isRequestInProgress = false;
        }

        private async Task GetDailySatisfactionDetails()
        {
            var result = await _dailySatisfactionRepository.GetAsync();
            _dailySatisfaction = result.DailySatisfaction;
            // The rating update and the dialogs run on the UI thread.
            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                // The repository shown returns an empty model rather than null, so this normally
                // passes and an empty model shows its default rating.
                if (result.DailySatisfaction != null)
                {
                    _ratingToBeDisplayed = result.DailySatisfaction.Rating;
                    UpdateSatisfactionRating(result.DailySatisfaction.Rating);
                }

                // Checked after the rating is shown, so an offline user still sees the cached
                // rating and gets the no-internet dialog in place of any HTTP error dialog.
                if (!await _connectivityManager.IsInternetConnected())
                {
                    await ShowNoInternetConnection();
                    return;
                }

                await HandleHttpOperationResultState(result.ResultState);
            });
        }

        private async Task HandleHttpOperationResultState(HttpOperationResultState resultState)
        {
            if (HttpOperationResultState.Success == resultState)
            {
                return;
            }

            // UnInitialized is what the repository reports for a cached read or a caught
            // exception, so it shows no dialog.
            if (resultState == HttpOperationResultState.UnInitialized)
            {
                return;
            }

            if (_httpErrorCodePointer.ContainsKey(resultState))
            {
                await ShowErrorDialog(_httpErrorCodePointer[resultState].Item1, _httpErrorCodePointer[resultState].Item2);
                return;
            }

            // A state with no entry, for example any failure other than the four mapped ones,
            // falls back to the generic request-failed title and message.
            await ShowErrorDialog(_httpErrorCodePointer[HttpOperationResultState.RequestFailed].Item1, _httpErrorCodePointer[HttpOperationResultState.RequestFailed].Item2);
        }

        private void UpdateSatisfactionRating(Rating rating)
        {
            _dailySatisfactionEmoticon.UpdateSatisfactionRating(rating);
        }

        private async Task OnEmoticonClicked(object obj)
        {
            // The command parameter must be an EmoticonState; any other type makes this cast
            // throw.
            var prevState = (EmoticonState)obj;
            var rating = _dailySatisfactionEmoticon.GetRating(prevState);
            // The emoticon shows the new rating before any network call.
            UpdateSatisfactionRating(rating);
            await HandleRating(rating);
        }

        private async Task HandleRating(Rating rating)
        {
            _ratingToBeDisplayed = rating;
            // Both digital assistant checks run on every tap, even when the rating is four or five
            // and they are not used.
            var isConnectDaToTelecare = await _digitalAssistantAdapter.IsConnectedToTelecare();
            var isReadyForDa = await _digitalAssistantAdapter.IsReadyForDaAsync();
            // For example, Five posts at once and shows a thank-you toast on success; Two posts
            // with the assistant flag and opens the assistant when it is ready and connected to
            // Telecare; otherwise Two opens the questionnaire without posting here.
            if (Rating.Four == rating || Rating.Five == rating)
            {
                await PostDailySatisfactionRating(rating);
            }
            else if (isReadyForDa && isConnectDaToTelecare)
            {
                await PostDailySatisfactionRating(rating, isDaEnabled: true);
            }
            else
            {
                var parameters = new NavigationParameters();
                parameters.Add("DailySatisfactionRating", rating);
                parameters.Add("DailySatisfaction", _dailySatisfaction);
                await _navigationService.NavigateAsync(NavigationPaths.DailySatisfactionQuestionnaire, parameters);
            }
        }

        private async Task PostDailySatisfactionRating(Rating rating, bool isDaEnabled = false)
        {
            // Offline, the no-internet dialog shows, nothing is posted and the stored record keeps
            // its old rating, though the emoticon already shows the new one.
            if (!await IsConnectedToInternetAsync())
            {
                return;
            }

            if (isDaEnabled)
            {
                // The assistant is opened before the post is sent.
                await _digitalAssistantHelper.NavigateToDa(true);
            }

            var satisfactionRating = new SatisfactionResponse { SatisfactionRating = rating, IsDaEnabled = isDaEnabled };
            await _serializationService.SerializeJsonStringAsync(satisfactionRating);
            var postModelResult = await _dailySatisfactionRepository.PostRatingAsyc(satisfactionRating);

            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                // Failures are reported only without the assistant flag; with it, the code goes on
                // to store the new rating locally whatever the result.
                if (HttpOperationResultState.Success != postModelResult.ResultState && !isDaEnabled)
                {
                    await HandleHttpOperationResultState(postModelResult.ResultState);
                    return;
                }

                if (!isDaEnabled)
                {
                    await DisplayRatingSuccessAlert();
                }

                // The stored record is re-read and only its Rating is overwritten; with nothing
                // stored, the new rating is not saved locally.
                var dailySatisfaction = await _dailySatisfactionLocalDataManager.Get();
                if (dailySatisfaction == null)
                {
                    return;
                }

                dailySatisfaction.Rating = _ratingToBeDisplayed;
                await _dailySatisfactionLocalDataManager.Set(dailySatisfaction);
            });
        }

        private async Task<bool> IsConnectedToInternetAsync()
        {
            if (await _connectivityManager.IsInternetConnected())
            {
                return true;
            }

            await ShowNoInternetConnection();
            return false;
        }

        private async Task DisplayRatingSuccessAlert()
        {
            var success = _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingDialogMessage) 
                + "\n" + _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingThankYouNote);

            var title = _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingDialogTitle);
            // Success uses a toast, while errors in ShowErrorDialog use a popup.
            var alertDialog = _dialogService.CreateDialog().WithTitle(title).WithMessage(success).WithPopup(PopupType.Toast).Build();
            await _dialogService.ShowDialog(alertDialog);
        }

        private void SetupHttpErrorCodeFunctions()
        {
            _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Tuple<string, string>>
            {
                { HttpOperationResultState.UnauthorizedRequest, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle, LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage) },
                { HttpOperationResultState.ValidationLicenceProblem, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesBadRequestTitle, LocalizationKeys.HttpErrorMessagesBadRequestMessage) },
                { HttpOperationResultState.ServerError, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle, LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage) },
                { HttpOperationResultState.RequestFailed, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle, LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage) }
            };
        }

        private async Task ShowErrorDialog(string title, string message)
        {
            // Title and message arrive as localization keys and are resolved here.
            var dialog = _dialogService.CreateDialog().WithTitle(_localizationService.GetLocalizedString(title)).WithMessage(_localizationService.GetLocalizedString(message)).WithPopup(PopupType.Popup).Build();
            await _dialogService.ShowDialog(dialog);
        }

        private async Task ShowNoInternetConnection() => await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle, LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);

        public bool? OnBackButtonPressed()
        {
            // Starts going back without awaiting it and returns true at once.
            _navigationService.GoBackAsync();
            return true;
        }

        public Task OnNavigatedFrom(INavigationParameters parameters)
        {
            // Removes the handler added in OnNavigatedTo; the two must stay paired, or a later
            // visit would have the handler attached twice.
            _connectionStateProvider.ConnectionStateChanged -= OnConnectionStateChanged;
            return Task.CompletedTask;
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // With a Rating parameter no fetch runs; Rating.None keeps the rating already held,
            // and either way the emoticon is redrawn.
            if (parameters != null && parameters.TryGetValue("Rating", out Rating rating))
            {
                if (Rating.None != rating)
                {
                    _ratingToBeDisplayed = rating;
                }
                UpdateSatisfactionRating(_ratingToBeDisplayed);
            }
            else
            {
                await Update();
            }

            // Reset and subscribed only after loading finishes, so a disconnect during the first
            // load does not send the user back.
            _isNavigatingToHome = false;
            _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
        }
    }
}
