/*
 * Handles a received call push. It first sets up localization and then, only when asked to, shows
 * the notification through the facade with the call push type.
 */
namespace DRALADEX.Maui.Services.PushNotification
{
    using DRALADEX.Core;
    using VideoCall.Core.Models;

    internal class VoipNotificationProcessor : IPushNotificationProcessor
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;
        private readonly IInitializationHelper _initializationHelper;

        internal VoipNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade, IInitializationHelper initializationHelper)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
            _initializationHelper = initializationHelper;
        }

        /// <summary>
        /// Localization is set even when showNotification is false, so the localized strings are
        /// ready for a later display.
        /// </summary>
        public void ProcessReceivedPushNotification(string payload, bool showNotification)
        {
            StartInitializationHelpers();

            if (showNotification)
            {
                _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.Voip, payload);
            }
        }

        private void StartInitializationHelpers()
        {
            _initializationHelper.SetLocalization();
        }
    }
}
