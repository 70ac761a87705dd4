/*
 * Backs a debug screen that schedules or clears local notifications. A trigger fills the shared
 * payload dictionary from the bound session, call type and caller fields, falling back to fixed
 * defaults. It then wraps that payload with the title, body and interval in notification arguments
 * for the manager. Both actions write the manager's result text back to Message on the UI thread.
 */
using System;
using System.Collections.Generic;
using Component.AudioVideoCall.Services.Utilities;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.MVVM;
using VideoCall.Core.Models;

namespace VideoCall.Ui.ViewModels
{
    public class PushNotificationDebugViewModel : PropertyChangedHandlerBase
    {
        private const string sessionID = "sessionID";
        private const string callType = "callType";
        private const string callerName = "callerName";

        private readonly ILocalNotificationManager _localNotificationManager;
        private readonly IUiThreadService _uiThreadService;

        public string SessionId { get; set; }
        public string CallType { get; set; }
        public string CallerName { get; set; }
        public string Title { get; set; }
        public string BodyText { get; set; }
        public double TimeInterval { get; set; }
        public string Message { get; set; }
        public ICommand TriggerPushCommand { get; set; }
        public ICommand ClearNotificationsCommand { get; set; }
        /// <summary>
        /// One dictionary is reused for every trigger; its three keys are rewritten each time, and
        /// the same instance goes into each notification's arguments.
        /// </summary>
        private readonly IDictionary<string, string> _notificationPayload = new Dictionary<string, string>();
        public PushNotificationDebugViewModel(ILocalNotificationManager localNotificationManager, IUiThreadService uithreadExecutionService)
        {
            _localNotificationManager = localNotificationManager;
            _uiThreadService = uithreadExecutionService;
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            TriggerPushCommand = new Command(_ => OnTriggerPushClicked());
            ClearNotificationsCommand = new Command(_ => OnClearNotificationsClicked());
        }

        private void OnTriggerPushClicked()
        {
            SetUpPayload();

            // A new GUID per trigger makes each scheduled notification distinct; the badge count
            // is fixed at 1 and the notification fires once.
            var localNotificationArgs = new LocalNotificationArgs
            {
                Identifier = Guid.NewGuid().ToString(),
                Title = Title,
                BodyText = BodyText,
                TimeInterval = TimeInterval,
                BadgeCount = 1,
                IsRepeating = false,
                Type = PushNotificationType.Incoming,
                Payload = _notificationPayload
            };
            _localNotificationManager.ScheduleLocalNotification(localNotificationArgs, out var message);

            // The manager's result text is written back through the UI thread service so the bound
            // property is set on that thread.
            _uiThreadService.ExecuteOnUiThread(() => { Message = message; });
        }

        private void OnClearNotificationsClicked()
        {
            _localNotificationManager.ClearAllNotifications(out var message);

            _uiThreadService.ExecuteOnUiThread(() => { Message = message; });
        }

        private void SetUpPayload()
        {
            // Only null brings in a default; an empty string is sent as is. For example, a null
            // CallerName puts the fixed test caller value under the caller name key.
            if (SessionId != null)
            {
                AddKeyAndValueToDictionary(sessionID, SessionId);
            }
            else
            {
                AddKeyAndValueToDictionary(sessionID, "12345");
            }

            if (CallType != null)
            {
                AddKeyAndValueToDictionary(callType, CallType);
            }
            else
            {
                AddKeyAndValueToDictionary(callType, "VIDEO");
            }

            if (CallerName != null)
            {
                AddKeyAndValueToDictionary(callerName, CallerName);
            }
            else
            {
                AddKeyAndValueToDictionary(callerName, "Test HCP");
            }
        }

        private void AddKeyAndValueToDictionary(string key, string value)
        {

            // Removing first lets a repeat trigger replace the value, where Add alone would throw
            // on the existing key.
            _notificationPayload.Remove(key);
            _notificationPayload.Add(key, value);
        }
    }

}
