/*
 * Registers the serializer and HTTP manager as singletons, so all consumers share one manager and
 * one HttpClient. The container must also resolve the manager's watchdog and logger.
 */
namespace Component.Http
{
    using System;
    using Microsoft.Extensions.DependencyInjection;
    using Services.Contracts;
    using Services.HttpManager;

    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<ISerializationService, SerializationService>();
            services.AddSingleton<IHttpManager, HttpManager>();
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
        }
    }
}
