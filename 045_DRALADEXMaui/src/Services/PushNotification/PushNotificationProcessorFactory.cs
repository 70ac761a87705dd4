/*
 * Creates a new processor for a push type on every call, each wired to the shared facade; the VoIP
 * processor also receives the initialization helper. Types without a processor, such as Undefined,
 * throw NotSupportedException, so an unparsed type fails here before reaching any processor.
 */
using System;
using VideoCall.Core.Models;

namespace DRALADEX.Maui.Services.PushNotification
{
    internal class PushNotificationProcessorFactory
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;
        private readonly DRALADEX.Core.IInitializationHelper _initializationHelper;

        public PushNotificationProcessorFactory(PushNotificationProcessorFacade pushNotificationProcessorFacade, DRALADEX.Core.IInitializationHelper initializationHelper)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
            _initializationHelper = initializationHelper;
        }

        /// <summary>
        /// Each type listed here also has a case in NotificationFactory. A processor that asks the
        /// facade to show a notification therefore always finds a notifier.
        /// </summary>
        internal IPushNotificationProcessor CreatePushProcessor(PushNotificationType pushNotificationType)
        {
            switch (pushNotificationType)
            {
                case PushNotificationType.Voip:
                    return new VoipNotificationProcessor(_pushNotificationProcessorFacade, _initializationHelper);
                case PushNotificationType.Chat:
                   return new ChatNotificationProcessor(_pushNotificationProcessorFacade);
                case PushNotificationType.LessonsNotification:
                    return new LessonsNotificationProcessor(_pushNotificationProcessorFacade);
                case PushNotificationType.RemoteFittingNotification:
                    return new RemoteFittingNotificationProcessor(_pushNotificationProcessorFacade);
                default:
                    throw new NotSupportedException($"Processor for push notification of type = {pushNotificationType} is not supported");
            }
        }
    }
}
