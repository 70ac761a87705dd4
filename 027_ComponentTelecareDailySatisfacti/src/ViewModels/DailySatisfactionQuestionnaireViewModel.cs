/*
 * Runs a multi-step satisfaction questionnaire from a rating and a questionnaire model supplied on
 * navigation, starting at the model's InitialQuestionId. Picking an option highlights it, enables
 * FinishCommand and labels the button Next or Finish, depending on whether the option links to
 * another question. Each FinishCommand run records the current question and option. On Next it
 * shows the linked question from the in-memory model; on Finish it posts the rating with all
 * recorded answers. The result is handled on the UI thread with a success or error dialog, the
 * rating is stored locally on success, and both outcomes navigate back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Http.Model;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Branding.Abstractions;
using RENBEVIA.Foundation.Logger;
using Component.Command;

namespace Component.Telecare.DailySatisfaction.ViewModels
{
    public class DailySatisfactionQuestionnaireViewModel : BaseViewModel, INavigableTo
    {
        private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
        private readonly IBrandingService _brandingService;
        private readonly IDailySatisfactionRepository _dailySatisfactionRepository;
        private readonly INavigationService _navigationService;
        private readonly ISerializationService _serializationService;
        private readonly IDialogService _dialogService;
        private readonly IUiThreadService _uiThreadService;
        private readonly ILocalizationService _localizationService;
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        /// <summary>
        /// Accumulates every answered question and option pair for this instance.
        /// GetSatisfactionResponse hands its list to each posted request.
        /// </summary>
        private readonly SatisfactionResponse _satisfactionResponse = new SatisfactionResponse();
        private bool _finishQuestionnaireEnabled;

        /// <summary>
        /// Maps failed HTTP result states to title and message localization key pairs. It is filled
        /// once in the constructor.
        /// </summary>
        private IDictionary<HttpOperationResultState, Tuple<string, string>> _httpErrorCodePointer;
        private bool _isRequestInProgress;
        private string _optionsButtonText;
        private ObservableCollection<DailySatisfactionOption> _questionnaireList;
        private string _questionText;
        private DailySatisfactionOption _selectedItem;

        /// <summary>
        /// Set on navigation. Every question lookup searches its Questions, so it must be set
        /// before InitiateWebServiceCall runs.
        /// </summary>
        public Models.DailySatisfaction DailySatisfaction { get; set; }
        public Rating DailySatisfactionRating { get; set; }
        /// <summary>
        /// Id of the question on screen. Answers are recorded under it, so it must only advance
        /// after SaveUserOptionSelection has run.
        /// </summary>
        public int QuestionID { get; set; }

        public DailySatisfactionQuestionnaireViewModel(
            IInternetConnectivityWatchdog connectivityWatchDog,
            ISerializationService serializationService,
            INavigationService navigationService,
            IDailySatisfactionRepository dailySatisfactionRepository,
            IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager,
            IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IBrandingService brandingService,
            IDialogService dialogService)
        {
            _connectivityWatchDog = connectivityWatchDog;
            _serializationService = serializationService;
            _navigationService = navigationService;
            _dailySatisfactionRepository = dailySatisfactionRepository;
            _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            _uiThreadService = uiThreadService;
            _localizationService = localizationService;
            _brandingService = brandingService;
            _dialogService = dialogService;
            // Must run in the constructor because HandleHttpOperationResultState indexes this map
            // directly.
            SetupHttpErrorCodeFunctions();
            // FinishCommand runs FinishQuestionnaire and is gated by FinishQuestionnaireEnabled
            // through CanExecuteFinish.
            FinishCommand = new AsyncCommand(_ => FinishQuestionnaire(), CanExecuteFinish);
            SelectedItemCommand = new Component.Command.Command(HandleSelectItemCommand);
            QuestionnaireList = new ObservableCollection<DailySatisfactionOption>();
            // The button starts as Next. SetOptionButtonText relabels it once an option is chosen.
            OptionsButtonText = _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionQuestionnaireNextButtonTitle);
           


        }
        public string QuestionText
        {
            get => _questionText;
            set => SetProperty(ref _questionText, value);
        }

        public bool IsRequestInProgress
        {
            get => _isRequestInProgress;
            set => SetProperty(ref _isRequestInProgress, value);
        }
        public ObservableCollection<DailySatisfactionOption> QuestionnaireList
        {
            get => _questionnaireList;
            set => SetProperty(ref _questionnaireList, value);
        }

        public IAsyncCommand FinishCommand { get; }
        public ICommand SelectedItemCommand { get; }
        public DailySatisfactionOption SelectedItem
        {
            get => _selectedItem;
            // The old item is un-highlighted before the field changes, and the new one is
            // highlighted after. Reselecting the same item raises no change event but still
            // highlights it. Assigning null clears the old item's highlight and leaves Finish
            // enabled, because SetSelected(false) ran on that old item.
            set
            {
                SetSelected(false);
                SetProperty(ref _selectedItem, value);
                SetSelected(true);
                SetProperty(ref _selectedItem, value);
                // Recomputed on every assignment so the label follows the current option's
                // NextQuestionId.
                SetOptionButtonText();
            }
        }
        public string OptionsButtonText
        {
            get => _optionsButtonText;
            set => SetProperty(ref _optionsButtonText, value);
        }
        /// <summary>
        /// Shows the question named by QuestionID from the in-memory model and disables Finish
        /// until an option is picked. If a request is flagged in progress, it only clears that flag
        /// and shows nothing.
        /// </summary>
        public void InitiateWebServiceCall()
        {
            if (!IsRequestInProgress)
            {
                FinishQuestionnaireEnabled = false;
                GetNextQuestionnare(QuestionID);
            }
            else
                IsRequestInProgress = false;
        }

        private bool CanExecuteFinish(object arg)
        {
            return FinishQuestionnaireEnabled;
        }

        /// <summary>
        /// First throws when no question has the id, or the model is null. The exception is logged
        /// and the current list stays as it was.
        /// </summary>
        private void GetNextQuestionnare(int quesitonId)
        {
            try
            {
                var nextQuestion = DailySatisfaction.Questions.First(que => que.QuestionId == quesitonId);
                UpdateQuestionnaireListView(nextQuestion);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Replaces the whole collection with fresh options that copy only OptionId, OptionTitle
        /// and NextQuestionId. The setter raises one change notification, and no selection state
        /// carries over.
        /// </summary>
        private void UpdateQuestionnaireListView(DailySatisfactionQuestion question)
        {
            QuestionText = question.QuestionTitle;
            var dailySatisfactionOptions = new List<DailySatisfactionOption>();
            foreach (var option in question.Options)

            {
                var item = new DailySatisfactionOption
                {
                    OptionId = option.OptionId,
                    OptionTitle = option.OptionTitle,
                    NextQuestionId = option.NextQuestionId != null ? option.NextQuestionId : null
                };
                dailySatisfactionOptions.Add(item);

            }

            QuestionnaireList = new ObservableCollection<DailySatisfactionOption>(
                  dailySatisfactionOptions);
        }

        /// <summary>
        /// Posts only when the watchdog reports a connection. Offline, it shows the no-internet
        /// dialog and stays on the page. A later Finish press records the same answer again before
        /// retrying.
        /// </summary>
        private async Task PostDailySatisfactionRatingAsync()
        {
            if (await _connectivityWatchDog.IsInternetConnected())
            {
                _ = await _serializationService.SerializeJsonStringAsync(GetSatisfactionResponse(), false);
                var postModelResult = await _dailySatisfactionRepository.PostRatingAsyc(GetSatisfactionResponse());
                // Result handling, including navigating back, happens inside
                // ValidatePostRatingResponse.
                ValidatePostRatingResponse(postModelResult);
            }
            else
            {
                await ShowNoInternetConnection();
            }

        }

        /// <summary>
        /// Only this class sets it. It becomes true when SetSelected touches a non-null item and
        /// false when a new question is loaded. CanExecuteFinish reads it.
        /// </summary>
        public bool FinishQuestionnaireEnabled
        {
            get => _finishQuestionnaireEnabled;
            private set => SetProperty(ref _finishQuestionnaireEnabled, value);
        }

        /// <summary>
        /// Ignores null and anything that is not a DailySatisfactionOption.
        /// </summary>
        private void HandleSelectItemCommand(object parameter)
        {
            if (!(parameter is DailySatisfactionOption selected))
            {
                return;
            }
            SelectedItem = selected;
        }

        /// <summary>
        /// Applies the state to whatever _selectedItem holds at call time, blocking on Result for
        /// each branding color. Selected items take PrimaryContentColor and deselected ones
        /// PrimaryTextColor. Either call enables Finish when an item exists.
        /// </summary>
        private void SetSelected(bool value)
        {
            if (_selectedItem != null)
            {
                _selectedItem.IsSelected = value;
                _selectedItem.ItemBackgroundColor = value ? _brandingService.GetColor("PrimaryContentColor").Result : _brandingService.GetColor("PrimaryTextColor").Result;
                FinishQuestionnaireEnabled = true;
            }
           
        }

        /// <summary>
        /// FinishQuestionnaire calls this after QuestionID advances. A missing id is logged and the
        /// previous question stays shown.
        /// </summary>
        private void GetNextQuestionnaire(int questionId)
        {
            try
            {
                var nextQuestion = DailySatisfaction.Questions.First(que => que.QuestionId == questionId);
                UpdateQuestionnaireListView(nextQuestion);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Saves the answer first, while QuestionID still names the answered question. Example: on
        /// question 1 with an option whose NextQuestionId is 3 selected, the pair (1, option) is
        /// stored, QuestionID becomes 3, question 3 is shown and Finish is disabled.
        /// </summary>
        private async Task FinishQuestionnaire()
        {
            SaveUserOptionSelection();
            // Whether to post is decided by the button label matching the localized Finish title,
            // which SetOptionButtonText sets when the option has no next question.
            if (OptionsButtonText.Equals(_localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionQuestionnaireFinishButtonTitle)))

            {
                await PostDailySatisfactionRatingAsync()
                   .ConfigureAwait(false);
            }
            else
            {
                // A null NextQuestionId leaves QuestionID unchanged, so the current question is
                // reloaded.
                if (_selectedItem.NextQuestionId != null)
                {
                    QuestionID = (int)_selectedItem.NextQuestionId;
                }
                GetNextQuestionnaire(QuestionID);
                FinishQuestionnaireEnabled = false;
            }
        }

        /// <summary>
        /// Builds a new request from the rating received on navigation and the shared answer list.
        /// The list reference is passed, so later answers would appear in it too.
        /// </summary>
        private SatisfactionResponse GetSatisfactionResponse()
        {
            var response = new SatisfactionResponse
            {
                SatisfactionRating = DailySatisfactionRating,
                QuestionAnswerResponses = _satisfactionResponse.QuestionAnswerResponses

            };
            return response;
        }

        /// <summary>
        /// Dispatches handling through the UI thread service. On success it shows the thank-you
        /// alert, displays any question the server returned, then stores the rating locally. On
        /// failure it shows the matching error dialog. Both paths end by navigating back.
        /// </summary>
        private void ValidatePostRatingResponse(Response<Models.DailySatisfactionQuestion> postModelResult)
        {
            _uiThreadService.ExecuteOnUiThread(async () =>
            {
                if (postModelResult.ResultState == HttpOperationResultState.Success)
                {
                    await DisplayRatingSuccessAlert();
                    if (postModelResult.Content != null)
                    {
                        UpdateQuestionnaireListView(postModelResult.Content);
                    }

                    _ = new DailySatisfactionRatingNavigationArgs(DailySatisfactionRating);
                    // Reads the stored record, replaces only Rating and writes it back, keeping
                    // the record's other data.
                    var dailySatisfaction = await _dailySatisfactionLocalDataManager.Get();
                    dailySatisfaction.Rating = DailySatisfactionRating;
                    await _dailySatisfactionLocalDataManager.Set(dailySatisfaction);
                }
                else
                {
                    await HandleHttpOperationResultState(postModelResult.ResultState);
                    _ = new DailySatisfactionRatingNavigationArgs(Rating.None);
                }
                await _navigationService.GoBackAsync();
            });

        }
        /// <summary>
        /// Shows the rating message and thank-you note, joined by a newline, in one information
        /// popup.
        /// </summary>
        async Task DisplayRatingSuccessAlert()
        {
            var message = _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingDialogMessage)
                + "\n"
                + _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingThankYouNote);
            var title = _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionRatingDialogTitle);
            var dialog = _dialogService.CreateDialog().WithTitle(title)
                .WithMessage(message)
                .WithPopup(PopupType.Information)
                .Build();

            await _dialogService.ShowDialog(dialog);
        }

        /// <summary>
        /// Success and None show nothing. A mapped state shows its own pair, and any other state
        /// falls back to the RequestError pair. Example: InternalServerError shows the internal
        /// server error title and message.
        /// </summary>
        private async Task HandleHttpOperationResultState(HttpOperationResultState resultState)
        {
            if (HttpOperationResultState.Success != resultState)
            {
                if (resultState == HttpOperationResultState.None)
                {
                    return;
                }

                if (_httpErrorCodePointer.ContainsKey(resultState))
                {
                    await ShowErrorDialog(_httpErrorCodePointer[resultState].Item1, _httpErrorCodePointer[resultState].Item2);
                }
                else
                {
                    await ShowErrorDialog(_httpErrorCodePointer[HttpOperationResultState.RequestError].Item1,
                            _httpErrorCodePointer[HttpOperationResultState.RequestError].Item2);
                }
            }
        }

        /// <summary>
        /// Takes localization keys, not display text, and resolves both before building the error
        /// popup.
        /// </summary>
        private async Task ShowErrorDialog(string title, string message)
        {
            var dialog = _dialogService.CreateDialog().WithTitle(_localizationService.GetLocalizedString(title))
                .WithMessage(_localizationService.GetLocalizedString(message))
                .WithPopup(PopupType.Error)
                .Build();

            await _dialogService.ShowDialog(dialog);
        }

        void SetOptionButtonText()
        {
            // With no selection, or an option without NextQuestionId, the questionnaire ends here
            // and the label becomes Finish; otherwise it reads Next.
            OptionsButtonText = SelectedItem?.NextQuestionId == null ? _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionQuestionnaireFinishButtonTitle) : _localizationService.GetLocalizedString(LocalizationKeys.DailySatisfactionQuestionnaireNextButtonTitle);
        }

        /// <summary>
        /// Appends one pair per call, creating the list on first use, with no duplicate check.
        /// _selectedItem must be non-null, or reading its OptionId throws.
        /// </summary>
        void SaveUserOptionSelection()
        {
            if (_satisfactionResponse.QuestionAnswerResponses == null)
            {
                _satisfactionResponse.QuestionAnswerResponses = new List<QuestionAnswerResponse>();
            }

            _satisfactionResponse.QuestionAnswerResponses.Add(new QuestionAnswerResponse { OptionId = _selectedItem.OptionId, QuestionId = QuestionID });
        }

        /// <summary>
        /// Five failing states are mapped. The RequestError entry must stay, because
        /// HandleHttpOperationResultState falls back to it for unmapped states.
        /// </summary>
        private void SetupHttpErrorCodeFunctions()
        {
            _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Tuple<string, string>>
            {
                { HttpOperationResultState.Unauthorized, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle, LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage) },
                { HttpOperationResultState.BadRequest, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesBadRequestTitle,LocalizationKeys.HttpErrorMessagesBadRequestMessage) },
                { HttpOperationResultState.InternalServerError, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle,LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage)},
                { HttpOperationResultState.NoInternetConnection, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle,LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage)},
                { HttpOperationResultState.RequestError, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle,LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage)}
            };
        }

        /// <summary>
        /// Uses the same keys as the NoInternetConnection map entry, for the offline case found
        /// before posting.
        /// </summary>
        private async Task ShowNoInternetConnection()
        {
            await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionTitle,
                LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);
        }
        /// <summary>
        /// Reads the rating and questionnaire under fixed parameter keys, and either may be
        /// missing. Without the questionnaire, DailySatisfaction stays null, the lookup failure is
        /// logged and the list stays empty. The work runs synchronously, so a completed task is
        /// returned.
        /// </summary>
        public Task OnNavigatedTo(INavigationParameters parameters)
        {
            if (parameters.TryGetValue("DailySatisfactionRating", out Rating ratingModel))
            {
                DailySatisfactionRating = ratingModel;
            }

            if (parameters.TryGetValue("DailySatisfaction", out Models.DailySatisfaction dailySatisfaction))
            {
                QuestionID = dailySatisfaction.InitialQuestionId;
                DailySatisfaction = dailySatisfaction;
            }
            InitiateWebServiceCall();
            return Task.CompletedTask;
        }
    }
}
