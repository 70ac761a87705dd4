/*
 * Registers NotificationsPermissionManager as a singleton INotificationsPermissionManager, so
 * every consumer of the service provider shares one instance.
 */
using Component.Permission.Abstractions.Bluetooth;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Permission.Maui.Android.Notifications
{
    public static class NotificationsPermissionInitializer
    {
        public static void Init(IServiceCollection services)
        {
            services.AddSingleton<INotificationsPermissionManager, NotificationsPermissionManager>();
        }
    }
}
