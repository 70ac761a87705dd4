/*
 * Maps a push type to the notifier that displays it. The VoIP and remote fitting notifiers come
 * straight from the service locator. Chat and lessons share TextNotifier, built by a registered
 * factory delegate that receives the type so the notifier can tag its tap intent with it. Any
 * other type, Undefined included, throws NotSupportedException.
 */
using System;
using VideoCall.Core.Models;
using RENBEVIA.Foundation.Locator.Basic;

namespace DRALADEX.Maui.Services.PushNotification;

internal class NotificationFactory
{
    internal INotifier CreateNotifier(PushNotificationType pushNotificationType)
    {
        switch (pushNotificationType)
        {
            case PushNotificationType.Voip:
                return BasicLocator.CurrentBasic.Resolve<VoipNotifier>();
            case PushNotificationType.RemoteFittingNotification:
                return BasicLocator.CurrentBasic.Resolve<FittingNotifier>();
            case PushNotificationType.LessonsNotification:
            case PushNotificationType.Chat:
                var notifierFactoryMethod = BasicLocator.CurrentBasic.Resolve<Func<PushNotificationType, TextNotifier>>();
                return notifierFactoryMethod(pushNotificationType);
            default:
                throw new NotSupportedException($"Notifier for push notification of type = {pushNotificationType} is not supported");
        }
    }
}
