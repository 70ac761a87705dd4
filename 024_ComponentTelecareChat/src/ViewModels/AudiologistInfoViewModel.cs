/*
 * Shows the assigned audiologist's contact details and weekly opening hours, and turns taps on
 * phone, email, address and website into dialer, mail or map launches. On navigation to the view
 * it subscribes to app life-cycle changes and loads data, then reloads on each resume until the
 * user navigates away. A load reads the repository result, copies any returned details into
 * bindable properties, then shows a dialog for no internet or for a mapped HTTP failure state.
 * Opening hours are parsed from day-name keys, converted to the device's 12- or 24-hour format,
 * and ordered from the current culture's first weekday.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Http.Services;
using Component.Telecare.Chat.Models.HCPDetails;
using Component.Telecare.Chat.Services;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Net;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.Chat.ViewModels;

public class AudiologistInfoViewModel : BaseViewModel, INavigable
{
    /// <summary>
    /// Read only to decide whether a saved copy exists; the details that are displayed come from
    /// the repository call.
    /// </summary>
    private readonly IAudiologistLocalDataManager _audiologistLocalDataManager;
    private readonly IAudiologistRepository _audiologistRepository;
    private readonly IPhoneCallService _phoneCallService;
    private readonly ILaunchUrlService _launchUrlService;
    private readonly IActivityLoaderService _activityLoaderService;
    private readonly ILifeCycleManager _lifeCycleManager;
    /// <summary>
    /// Supplies the current culture used for day names, first weekday and time parsing; this is
    /// separate from the string lookup service below.
    /// </summary>
    private readonly ICultureInfoService _localizationManager;
    private readonly ILocalizationService _localizationService;
    private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
    private readonly IDeviceInfoService _deviceInfoService;
    /// <summary>
    /// Bound list of opening hours; each load clears and refills this same instance, so bindings
    /// keep observing it.
    /// </summary>
    private ObservableCollection<OpeningHours>? _audiologistOpeningHoursList;
    private readonly IDateTimeHelper _dateTimeHelper;
    private readonly IDialogService _dialogService;

    private string? _hcpEmailAddress;
    private string? _hcpPhoneNumber;
    private string? _hcpPracticeAddress;
    private string? _hcpProfileName;
    private string? _hcpProfileSourceImage;
    private string? _hcpQualification;
    private string? _hcpWebsite;

    /// <summary>
    /// Maps an HTTP result state to a pair of localization keys, with Item1 as the dialog title and
    /// Item2 as the message; the constructor fills it once.
    /// </summary>
    private Dictionary<HttpManager.HttpOperationResultState, Tuple<string, string>>? _httpErrorCodePointer;
    /// <summary>
    /// True when the image link is non-empty, so the view can tell whether there is a picture to
    /// show.
    /// </summary>
    private bool _isHcpImageAvailable;

    public AudiologistInfoViewModel(ILaunchUrlService launchUrlService,
                                    ILifeCycleManager lifecycleManager,
                                    IPhoneCallService phoneCallService,
                                    IAudiologistLocalDataManager audiologistLocalDataManager,
                                    IAudiologistRepository audiologistRepository,
                                    IInternetConnectivityWatchdog connectivityWatchDog,
                                    ICultureInfoService localizationManager,
                                    ILocalizationService localizationService,
                                    IActivityLoaderService activityLoaderService,
                                    IDateTimeHelper dateTimeHelper,
                                    IDialogService dialogService,
                                    IDeviceInfoService deviceInfoService)
    {
        _launchUrlService = launchUrlService;
        _audiologistRepository = audiologistRepository;
        _connectivityWatchDog = connectivityWatchDog;
        _phoneCallService = phoneCallService;
        _audiologistLocalDataManager = audiologistLocalDataManager;
        _localizationManager = localizationManager;
        _localizationService = localizationService;
        _lifeCycleManager = lifecycleManager;
        _activityLoaderService = activityLoaderService;
        _dateTimeHelper = dateTimeHelper;
        _dialogService = dialogService;
        _deviceInfoService = deviceInfoService;
        // Created up front so the view binds to one collection, which later loads fill in place.
        AudiologistOpeningHoursList = new ObservableCollection<OpeningHours>();
        // Must run before any load, because HandleHttpOperationResultState reads the map with a
        // null-forgiving operator.
        SetupHttpErrorCodeFunctions();
        // Assigns the four commands declared with null! so they are set before the view binds to
        // them.
        InitializeCommands();
    }

    public string? HcpProfileSourceImage
    {
        get => _hcpProfileSourceImage;
        set => SetValue(ref _hcpProfileSourceImage, value, nameof(HcpProfileSourceImage));
    }

    public bool IsHcpImageAvailable
    {
        get => _isHcpImageAvailable;
        set => SetValue(ref _isHcpImageAvailable, value, nameof(IsHcpImageAvailable));
    }

    public string? HcpProfileName
    {
        get => _hcpProfileName;
        set => SetValue(ref _hcpProfileName, value, nameof(HcpProfileName));
    }

    public string? HcpQualification
    {
        get => _hcpQualification;
        set => SetValue(ref _hcpQualification, value, nameof(HcpQualification));
    }

    public string? HcpPhoneNumber
    {
        get => _hcpPhoneNumber;
        set => SetValue(ref _hcpPhoneNumber, value, nameof(HcpPhoneNumber));
    }

    public string? HcpPracticeAddress
    {
        get => _hcpPracticeAddress;
        set => SetValue(ref _hcpPracticeAddress, value, nameof(HcpPracticeAddress));
    }

    public string? HcpEmailAddress
    {
        get => _hcpEmailAddress;
        set => SetValue(ref _hcpEmailAddress, value, nameof(HcpEmailAddress));
    }

    public string? HcpWebsite
    {
        get => _hcpWebsite;
        set => SetValue(ref _hcpWebsite, value, nameof(HcpWebsite));
    }

    public ObservableCollection<OpeningHours>? AudiologistOpeningHoursList
    {
        get => _audiologistOpeningHoursList;
        set => SetValue(ref _audiologistOpeningHoursList, value, nameof(AudiologistOpeningHoursList));
    }

    #region Command

    /// <summary>
    /// Set once in InitializeCommands; each command forwards to a tap handler that ignores blank
    /// values.
    /// </summary>
    public ICommand HcpPhoneNumberCommand { get; private set; } = null!;
    public ICommand HcpEmailAddressCommand { get; private set; } = null!;
    public ICommand HcpPracticeAddressCommand { get; private set; } = null!;
    public ICommand HcpWebsiteCommand { get; private set; } = null!;

    #endregion

    #region Private functions

    /// <summary>
    ///     Initializes all command classes.
    /// </summary>
    private void InitializeCommands()
    {
        HcpPhoneNumberCommand = new Command.Command(_ => OnHcpPhoneNumberTapped(), null);
        HcpEmailAddressCommand = new Command.Command(_ => OnHcpEmailAddressTapped(), null);
        HcpPracticeAddressCommand = new Command.Command(_ => OnHcpPracticeAddressTapped(), null);
        HcpWebsiteCommand = new Command.Command(_ => OnHcpWebsiteTapped(), null);
    }

    /// <summary>
    /// Handles on HCP Phone number click.
    /// </summary>
    private void OnHcpPhoneNumberTapped()
    {
        // A blank or whitespace-only detail gives nothing to launch, so the tap is ignored.
        if (string.IsNullOrWhiteSpace(HcpPhoneNumber))
        {
            return;
        }

        _phoneCallService.LaunchDialer(HcpPhoneNumber);
    }

    /// <summary>
    /// Handles on HCP email address click.
    /// </summary>
    private void OnHcpEmailAddressTapped()
    {
        if (string.IsNullOrWhiteSpace(HcpEmailAddress))
        {
            return;
        }

        // The address gets the mailto scheme so the launched URI goes to a mail handler.
        var urlToDial = $"mailto:{HcpEmailAddress}";
        _launchUrlService.OpenUri(urlToDial);
    }

    /// <summary>
    ///     Handles on HCP practice address click.
    ///     OS dependent, take up the conditions into iOS and Android specific.
    /// </summary>
    private void OnHcpPracticeAddressTapped()
    {
        if (string.IsNullOrWhiteSpace(HcpPracticeAddress))
        {
            return;
        }

        // Holds the plain address text as bound; it is URL-encoded only when the map link is
        // built.
        var base64EncodedHcpPracticeAddress = HcpPracticeAddress;

        // Only Android and iOS are handled; on any other platform the tap does nothing.
        if (Microsoft.Maui.Devices.DevicePlatform.Android == _deviceInfoService.Platform)
        {
            // UrlEncode turns spaces into plus signs and escapes reserved characters, so the
            // address fits into the q query parameter of the Google Maps link.
            var urlToLaunch = string.Format("http://maps.google.com/?q={0}", WebUtility.UrlEncode(base64EncodedHcpPracticeAddress));
            _launchUrlService.OpenUri(urlToLaunch);
        }
        else if (Microsoft.Maui.Devices.DevicePlatform.iOS == _deviceInfoService.Platform)
        {
            // Same query format, pointed at Apple Maps for iOS devices.
            var urlToLaunch = string.Format("http://maps.apple.com/?q={0}", WebUtility.UrlEncode(base64EncodedHcpPracticeAddress));
            _launchUrlService.OpenUri(urlToLaunch);
        }
    }

    /// <summary>
    /// Handles on HCP website click.
    /// </summary>
    private void OnHcpWebsiteTapped()
    {
        if (string.IsNullOrWhiteSpace(HcpWebsite))
        {
            return;
        }

        // The website text is opened as stored, with no scheme added and no encoding applied.
        _launchUrlService.OpenUri(HcpWebsite);
    }

    /// <summary>
    ///     Handles the application state changed event.
    ///     When the app comes to Active state from Background state, the HCP details are fetched again.
    /// </summary>
    /// <param name="sender">Object</param>
    /// <param name="lifeCycleState">Life cycle state of the application.</param>
    private async void AppStateChangedHandler(object? sender, LifeCycleState lifeCycleState)
    {
            // Only a resume triggers a reload, so returning from the background refreshes details
            // and opening hours; other life-cycle states are ignored.
            if (LifeCycleState.OnResume == lifeCycleState)
            {
                await FetchHcpData().ConfigureAwait(false);
            }
    }

    /// <summary>
    /// Fetches the HCP details from the local or remote data.
    /// </summary>
    private async Task FetchHcpData()
    {
        // A null result means no HCP details have been saved locally yet.
        var isSavedHcpInfoExists = await _audiologistLocalDataManager.Get();
        // The blocking loader appears only on that first load; when saved data exists, the refresh
        // runs without one.
        bool isLoaderNeeded = isSavedHcpInfoExists == null;
        ShowLoader(_localizationService.GetLocalizedString(LocalizationKeys.AudiologistHcpDetailsAlertText), isLoaderNeeded);
        // Awaited between show and hide, so the loader stays up through the repository call and
        // any error dialog that follows.
        await GetHcpDataAsync();
        HideLoader(isLoaderNeeded);
    }

    /// <summary>
    /// Displays loader if required.
    /// </summary>
    private void ShowLoader(string message, bool loaderNeeded = true)
    {
        // FetchHcpData passes the flag so that one call site can skip the loader when cached data
        // exists.
        if (loaderNeeded)
        {
            _activityLoaderService.ShowLoader(message);
        }
    }

    /// <summary>Gets the HCP data asynchronous.</summary>
    private async Task GetHcpDataAsync()
    {
        // The wrapper carries both the HCP details and the HTTP result state of the request.
        var hcpinfoWrapper = await _audiologistRepository.GetAsync();
        // Details are applied whenever they are present, even when the result state reports a
        // failure, so a failed request can still fill the screen.
        if(hcpinfoWrapper.HcpInformation != null)
        {
            UpdateHcpDetails(hcpinfoWrapper.HcpInformation);
        }
    
        // Connectivity is checked after the data is applied; when offline, the user gets the
        // no-internet dialog instead of a state-specific HTTP error.
        if (!await _connectivityWatchDog.IsInternetConnected())
        {
            await ShowNoInternetConnection();
        }
        else
        {
            // With a connection, Ok and ConnectionError stay silent and other states map to an
            // error dialog.
            await HandleHttpOperationResultState(hcpinfoWrapper.ResultState);
        
        }
        
    }

    /// <summary>
    /// Hides loader if required.
    /// </summary>
    private void HideLoader(bool loaderNeeded = true)
    {
        // Must receive the same flag as ShowLoader, so a hide is sent only for a loader that was
        // shown.
        if (loaderNeeded)
        {
            _activityLoaderService.HideLoader();
        }
    }

    /// <summary>
    /// Updates the HCP details
    /// </summary>
    /// <param name="hcpInformation">HCP Information</param>
    private void UpdateHcpDetails(HcpInformation? hcpInformation)
    {
        // A null argument leaves every bound property as it was.
        if (hcpInformation != null)
        {
            HcpProfileSourceImage = hcpInformation.ImageLink;
            // Derived from the link just assigned: a null or empty link means no image.
            IsHcpImageAvailable = !string.IsNullOrEmpty(HcpProfileSourceImage);
            HcpProfileName = hcpInformation.HcpName;
            HcpQualification = hcpInformation.TelecareQualication;
            HcpPhoneNumber = hcpInformation.PhoneNumber;
            HcpPracticeAddress = hcpInformation.PracticeAddress;
            HcpEmailAddress = hcpInformation.Email;
            HcpWebsite = hcpInformation.Website;

            // Opening hours are rebuilt last, from the same details object, after the contact
            // properties are set.
            InitializeAudiologistOpeningHoursList(hcpInformation.OpeningHours);
        }
    }

    /// <summary>
    /// Initializes the audiologist opening hours.
    /// </summary>
    /// <param name="openingHours"></param>
    private void InitializeAudiologistOpeningHoursList(Dictionary<string, List<Slot>> openingHours)
    {
        // Null or empty opening hours return early and keep the list that is already shown.
        if (openingHours is null || openingHours?.Count <= 0)
        {
            return;
        }

        List<OpeningHours> openingHourslist = new List<OpeningHours>();

        // One culture snapshot serves for day names, time parsing and week ordering, so all three
        // agree within a load.
        CultureInfo cultureInfo = GetSpecificCultureInfo();

        foreach (var item in openingHours)
        {
            // Keys are expected to be English day names; keys that fail to parse are skipped and
            // never appear in the list.
            DayOfWeek? day = GetDayOfWeek(item.Key);
            if (day.HasValue)
            {
                // DayString is upper-cased after localization, so Monday in an English culture
                // shows as MONDAY.
                var openingHour = new OpeningHours()
                {
                    Day = day.Value,
                    DayString = GetCultureSpecificDayValue(day.Value, cultureInfo).ToUpper()
                };

                // Sorting the slots based on opening hours
                KeyValuePair<string, List<Slot>> slotsInDeviceFormat = GetSlotInDeviceTimeFormat(new KeyValuePair<string, List<Slot>>(item.Key, item.Value.OrderBy(args => args.Opening).ToList()), cultureInfo);
                // Slots were ordered by their raw HH:mm:ss opening text before conversion, because
                // zero-padded 24-hour text sorts like time, while 12-hour text would put 11:00 AM
                // after 01:00 PM.
                openingHour.Slots = slotsInDeviceFormat.Value;
                // Compared against the device's local day from DateTime.Now, not against the
                // culture.
                openingHour.IsToday = DateTime.Now.DayOfWeek == day.Value;
                openingHourslist.Add(openingHour);
            }
        }

        // Clearing and re-adding keeps the same collection instance, so the view receives change
        // notifications instead of a new binding.
        this.AudiologistOpeningHoursList?.Clear();
        DayOfWeek firstDayOfWeek = GetCultureSpecificFirstDayOfWeek(cultureInfo);
        // Shifts each day by the culture's first weekday so values run from 0 upward; with Monday
        // first, Monday gives (1-1+7)%7 = 0 and Sunday gives (0-1+7)%7 = 6, so Sunday is listed
        // last.
        foreach (var orderedOpeningHour in openingHourslist.OrderBy(x => (x.Day - firstDayOfWeek + 7) % 7))
        {
            this.AudiologistOpeningHoursList?.Add(orderedOpeningHour);
        }
    }

    /// <summary>
    /// Gets the slot value in device time format.
    /// </summary>
    /// <param name="openingHour"></param>
    /// <param name="cultureInfo"></param>
    /// <returns></returns>
    private KeyValuePair<string, List<Slot>> GetSlotInDeviceTimeFormat(KeyValuePair<string, List<Slot>> openingHour, CultureInfo cultureInfo)
    {
        // In 24-hour mode the slots are returned untouched and keep the received HH:mm:ss text.
        if (!_dateTimeHelper.IsTimeTwentyFourHourFormat())
        {
            List<Slot> list = new List<Slot>();

            foreach (var slotData in openingHour.Value)
            {
                try
                {
                    // Parses the HH:mm:ss text and rewrites it in 12-hour form, so 14:30:00
                    // becomes 02:30 PM under an English culture; the Slot object itself is
                    // modified.
                    slotData.Opening = DateTime.ParseExact(slotData.Opening!, "HH:mm:ss", cultureInfo).ToString("hh:mm tt");
                    slotData.Closing = DateTime.ParseExact(slotData.Closing!, "HH:mm:ss", cultureInfo).ToString("hh:mm tt");
                    list.Add(slotData);
                }
                catch (Exception ex)
                {
                    // A slot whose opening or closing time fails to parse is logged and left out
                    // of the result list, so that day shows fewer slots.
                    Log.Message("Exception at parsing opening hours.", ex.Message);
                }
            }

            return new KeyValuePair<string, List<Slot>>(openingHour.Key, list);
        }
        return openingHour;
    }

    /// <summary>
    /// Gets the day of week based on the received day string.
    /// </summary>
    /// <param name="dayString">String of day (English - Long)</param>
    /// <returns>Day of Week (English Long)</returns>
    private DayOfWeek? GetDayOfWeek(string? dayString)
    {
        // Stays null for blank input or for a name that fails to parse.
        DayOfWeek? dayOfWeek = null;
        if (!string.IsNullOrWhiteSpace(dayString))
        {
            try
            {
                // The parse ignores case, so monday, Monday and MONDAY all give DayOfWeek.Monday.
                dayOfWeek = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dayString, true);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        return dayOfWeek;
    }

    /// <summary>
    /// Gets the day string based on DayOfWeek value and current culture.
    /// </summary>
    /// <param name="dayOfWeek">Respective DayOfWeek</param>
    /// <returns>Culture-specific day string.</returns>
    private string GetCultureSpecificDayValue(DayOfWeek dayOfWeek, CultureInfo cultureInfo)
    {
        // Cultures whose name starts with th get the English enum name, such as Monday, instead of
        // the culture's own day name.
        if (cultureInfo.Name.StartsWith("th", StringComparison.CurrentCulture))
        {
            return dayOfWeek.ToString();
        }
        else
        {
            // All other cultures use the full localized day name from the culture's date format.
            return cultureInfo.DateTimeFormat.GetDayName(dayOfWeek);
        }
    }

    /// <summary>
    /// Gets the first day of the week for the current culture.
    /// </summary>
    /// <param name="cultureInfo"></param>
    /// <returns></returns>
    private DayOfWeek GetCultureSpecificFirstDayOfWeek(CultureInfo cultureInfo)
    {
        // Sets the starting day for the week ordering in InitializeAudiologistOpeningHoursList.
        return cultureInfo.DateTimeFormat.FirstDayOfWeek;
    }

    /// <summary>
    /// Gets the culture info for the current culture.
    /// </summary>
    /// <returns></returns>
    private CultureInfo GetSpecificCultureInfo()
    {
        return _localizationManager.GetCurrentCulture();
    }

    /// <summary>
    /// Handles all the http error state handling.
    /// </summary>
    /// <param name="resultState"></param>
    /// <returns></returns>
    private async Task HandleHttpOperationResultState(HttpManager.HttpOperationResultState resultState)
    {
        // Ok means there is nothing to report.
        if (HttpManager.HttpOperationResultState.Ok == resultState)
        {
            return;
        }
        else if (HttpManager.HttpOperationResultState.ConnectionError == resultState)
        {
            // ConnectionError shows no dialog here; only the connectivity check in GetHcpDataAsync
            // produces a no-internet message.
            return;
        }
        else if (_httpErrorCodePointer!.ContainsKey(resultState))
        {
            // Item1 is the title key and Item2 the message key; ShowErrorDialog localizes both.
            await ShowErrorDialog(_httpErrorCodePointer[resultState].Item1, _httpErrorCodePointer[resultState].Item2);
        }
        else
        {
            // Any state without its own entry falls back to the UnknownError pair, which holds the
            // generic HTTP request error text.
            await ShowErrorDialog(_httpErrorCodePointer![HttpManager.HttpOperationResultState.UnknownError].Item1,
                _httpErrorCodePointer[HttpManager.HttpOperationResultState.UnknownError].Item2);
        }
    }
    #endregion

    #region INavigableTo and INavigableFrom

    /// <summary>
    /// Invokes when the view is navigated or displayed.
    /// </summary>
    /// <param name="parameters">Not used.</param>
    /// <returns>Task.</returns>
    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Subscribing here and unsubscribing in OnNavigatedFrom limits resume reloads to while
        // this view is shown. The view model is registered as a singleton, so a subscription
        // without its matching removal would add a second handler on the next visit.
        _lifeCycleManager.AppStateChanged += AppStateChangedHandler;
        // Each visit loads fresh data; the loader appears only if nothing is saved locally.
        await FetchHcpData();
    }

    /// <summary>
    /// Invokes when the view is navigated.
    /// </summary>
    /// <param name="parameters">Navigation parameters.</param>
    /// <returns>Returns Task.</returns>
    public Task OnNavigatedFrom(INavigationParameters parameters)
    {
        // Removes the handler added in OnNavigatedTo, so a resume no longer triggers reloads.
        _lifeCycleManager.AppStateChanged -= AppStateChangedHandler;
        return Task.CompletedTask;
    }

    #endregion INavigableTo
    
    /// <summary>
    /// Sets up http error code functions.
    /// </summary>
    /// <remarks>Http error codes signifies the status of the http calls.</remarks>
    private void SetupHttpErrorCodeFunctions()
    {
        // Only these four states are mapped; HandleHttpOperationResultState relies on the
        // UnknownError entry for all other failing states.
        _httpErrorCodePointer = new Dictionary<HttpManager.HttpOperationResultState, Tuple<string, string>>
        {
            { HttpManager.HttpOperationResultState.Unauthorized, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesUnauthorizedRequestTitle, LocalizationKeys.HttpErrorMessagesUnauthorizedRequestMessage) },
            { HttpManager.HttpOperationResultState.BadRequest, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesBadRequestTitle, LocalizationKeys.HttpErrorMessagesBadRequestMessage) },
            { HttpManager.HttpOperationResultState.InternalServerError, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesInternalServerErrorTitle, LocalizationKeys.HttpErrorMessagesInternalServerErrorMessage) },
            { HttpManager.HttpOperationResultState.UnknownError, new Tuple<string, string>(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle, LocalizationKeys.HttpErrorMessagesHttpRequestErrorMessage) }
        };
    }

    /// <summary>
    /// Basic error dialog creation with title and message.
    /// </summary>
    /// <param name="title">Dialog title</param>
    /// <param name="message">Dialog message</param>
    private async Task ShowErrorDialog(string title, string message)
    {
        // Title and message arrive as localization keys and are resolved here, just before the
        // popup is built.
        Dialog? errorDialog = _dialogService.CreateDialog()
                                           .WithTitle(_localizationService.GetLocalizedString(title))
                                           .WithMessage(_localizationService.GetLocalizedString(message))
                                           .WithPopup()
                                           .Build();

        // Awaited so that callers, and the loader hide in FetchHcpData, wait until the dialog
        // service's task completes.
        await _dialogService.ShowDialog(errorDialog);
    }

    /// <summary>
    /// Shows the No internet connection dialog.
    /// </summary>
    private async Task ShowNoInternetConnection()
    {
        // Uses the generic HTTP request error title with the no-internet message.
        await ShowErrorDialog(LocalizationKeys.HttpErrorMessagesHttpRequestErrorTitle, LocalizationKeys.HttpErrorMessagesShowNoInternetConnectionMessage);
    }
}
