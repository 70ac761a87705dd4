/*
 * Gives the digital assistant access to the app's screen by forwarding each call to an app
 * service: culture, loader, browser, alerts, popup helper, dialogs and navigation. The void
 * methods start their work without awaiting it, so the caller continues before the loader, browser
 * or sheet appears. The Task-returning methods hand back the service's task, so the caller can
 * await the user's answer or the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.Telecare.Core.Abstractions;
using Microsoft.Maui.ApplicationModel;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Adapters
{
    /// <summary>
    /// The digital assistant's (009) way to the app's screen: language, loader, links, alerts,
    /// action sheet and timed dialogs, and the debug page with its context information.
    /// </summary>
    public class DigitalAssistantClientAdapter : IDigitalAssistantClientAdapter
    {
        private readonly ICultureInfoService _cultureInfoService;
        private readonly IActivityLoaderService _activityLoaderService;
        private readonly IAlertService _alertService;
        private readonly IDialogService _dialogService;
        private readonly IDigitalAssistantPopupHelper _digitalAssistantPopupHelper;
        private readonly IBrowser _browser;
        private readonly INavigationService _navigationService;

        public DigitalAssistantClientAdapter(ICultureInfoService cultureInfoService, IActivityLoaderService activityLoaderService,
            IAlertService alertService, IDialogService dialogService, IDigitalAssistantPopupHelper digitalAssistantPopupHelper,
            IBrowser browser, INavigationService navigationService)
        {
            _cultureInfoService = cultureInfoService;
            _activityLoaderService = activityLoaderService;
            _alertService = alertService;
            _dialogService = dialogService;
            _digitalAssistantPopupHelper = digitalAssistantPopupHelper;
            _browser = browser;
            _navigationService = navigationService;
        }

        /// <summary>
        /// The two-letter ISO code of the app's current culture, for example "de" for de-DE.
        /// </summary>
        public string Language => _cultureInfoService.GetCurrentCulture().TwoLetterISOLanguageName;

        public void SetIsLoading(bool isLoading)
        {
            (isLoading ? _activityLoaderService.ShowLoader() : _activityLoaderService.HideLoader()).AsFireAndForget();
        }

        public void ShowLoader(string message)
        {
            _activityLoaderService.ShowLoader(message).AsFireAndForget();
        }

        public void HideLoader()
        {
            _activityLoaderService.HideLoader().AsFireAndForget();
        }

        public void OpenUri(string uri)
        {
            // The Uri constructor runs before anything is started, so a relative or malformed
            // string throws here, to the caller. SystemPreferred lets the platform choose its
            // preferred browser.
            _browser.OpenAsync(new Uri(uri), BrowserLaunchMode.SystemPreferred).AsFireAndForget();
        }

        public Task<bool> CreateAlert(string message, string title, string confirmText, string cancelText)
        {
            return _alertService.CreateAlert(message, title, confirmText, cancelText);
        }

        public Task<bool> CreateAlertWithIcon(string message, string title, string confirmText, string cancelText, string icon)
        {
            // The same alert call as CreateAlert, with the icon as an extra argument.
            return _alertService.CreateAlert(message, title, confirmText, cancelText, icon);
        }

        public void ShowActionAlert(List<string> options, Action<int> callback, string title)
        {
            // Each option becomes an enabled menu row with only its text. The order is kept, so
            // rows match the positions in options; the callback is passed on unchanged.
            var actions = options.Select(option => new SettingsMenuRowItem { LocalizedValue = option, IsEnabled = true }).ToList();
            _digitalAssistantPopupHelper.ShowActionAlertWithMenuIcons(actions, callback, title).AsFireAndForget();
        }

        public Task ShowAutoTimeoutDialogAsync(string message, string title, string image, TimeSpan timeout)
        {
            // The image is passed as the icon with no font family. The returned task is the dialog
            // service's, so awaiting it covers the whole timed display.
            var dialog = _dialogService.CreateDialog().WithTitle(title).WithMessage(message).WithFontFamilyAndIcon(null, image).Build();
            return _dialogService.ShowAutoTimeoutDialog(dialog, timeout);
        }

        public Task GetContextInformationOfDA()
        {
            // Only navigates to the assistant's context-information page; no data comes back to
            // the caller.
            return _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE);
        }
    }
}
