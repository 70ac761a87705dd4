/*
 * Implements IStartupService by forwarding each call unchanged to the matching static method on
 * Startup, so that setup can be reached through the interface.
 */
using Component.Consent.Maui;
using Component.Consent.Services;
using Component.Consent.Maui.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Consent.Maui.Services
{
    public class StartupService : IStartupService
    {
        public void Configure(IServiceProvider serviceProvider)
        {
            Startup.Configure(serviceProvider);
        }

        public void ConfigureServices(IServiceCollection services)
        {
            Startup.ConfigureServices(services);
        }
    }
}
