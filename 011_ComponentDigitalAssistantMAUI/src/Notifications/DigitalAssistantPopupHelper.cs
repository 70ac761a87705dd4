/*
 * Shows the assistant's action alert as a popup. The menu rows, selection callback, title and
 * cancel text go into a DaActionAlertViewModel, together with a close action that calls
 * RemovePopupAsync on the same popup navigation service. The page at DA_ACTION_ALERT_PAGE is then
 * shown with that view model, and showing it is marshalled onto the UI thread.
 */
using Component.Contracts;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.ViewModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using Component.DigitalAssistant.Configuration;

namespace Component.DigitalAssistant.MAUI.Notifications
{
    public class DigitalAssistantPopupHelper : IDigitalAssistantPopupHelper
    {
        private readonly IPopupNavigationService _popupNavigation;
        private readonly IUiThreadService _uiThreadService;

        public DigitalAssistantPopupHelper(IPopupNavigationService popupNavigation, IUiThreadService uiThreadService)
        {
            _popupNavigation = popupNavigation;
            _uiThreadService = uiThreadService;
        }

        public async Task ShowActionAlertWithMenuIcons(List<SettingsMenuRowItem> actions, Action<int> callback, string title, string cancelButtonText)
        {
            var viewModel = new DaActionAlertViewModel(actions, callback, title, cancelButtonText, async () =>
            {
                await _popupNavigation.RemovePopupAsync();
            });

            // must be called on UI thread
            await _uiThreadService.ExecuteOnUiThread(async () =>
            {
                await _popupNavigation.ShowPopupAsync(DigitalAssistantNavigationPaths.DA_ACTION_ALERT_PAGE, viewModel, true);
            });
        }
    }
}
