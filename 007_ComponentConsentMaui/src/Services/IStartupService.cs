/*
 * Splits component setup into registering services on a collection and configuring from a service
 * provider.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Component.Consent.Maui.Services
{
    public interface IStartupService
    {
        void ConfigureServices(IServiceCollection services);
        void Configure(IServiceProvider serviceProvider);
    }
}
