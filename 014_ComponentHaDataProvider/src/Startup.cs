using System;
using Component.Contracts;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;
using Component.HaDataProvider.ViewModels;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.DependencyInjection;

namespace Component.HaDataProvider
{
    /// <summary>
    /// Initialization and registration of regular object instances.
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// Gets the service provider.
        /// </summary>
        /// <value>
        /// The service provider.
        /// </value>
        public static IServiceProvider ServiceProvider { get; private set; }

        /// <summary>
        /// Configures the services.
        /// </summary>
        /// <param name="services">The services.</param>
        public static void ConfigureServices(IServiceCollection services)
        {
            // Both interfaces map to FenroRenDataExchangeService as separate singleton
            // registrations, so each interface resolves to its own instance and they share no
            // state.
            services.AddSingleton<IConnectionStateProvider, ConnectionStateProvider>();
            services.AddSingleton<IHearingAidsDetailsService, HearingAidsDetailsService>();
            services.AddSingleton<IWearingTimeDataExchangeService, FenroRenDataExchangeService>();
            services.AddSingleton<IConsentDataExchangeService, FenroRenDataExchangeService>();
            // The page view models are transient, so each navigation gets new handlers and a new
            // timer from the factory.
            services.AddTransient<FenroRenConsentPageViewModel>();
            services.AddTransient<DataSyncPageViewModel>();
            services.AddSingleton<IAuthenticationHelper, AuthenticationHelper>();
            services.AddSingleton<IDateTimeHelper, DateTimeHelper>();
            services.AddSingleton<IErrorService, ErrorService>();
        }

        /// <summary>
        /// Configures the using the specified service provider.
        /// </summary>
        /// <param name="serviceProvider">The service provider.</param>
        public static void Configure(IServiceProvider serviceProvider)
        {
            // ServiceProvider stays null until Configure runs, so anything that resolves through
            // it must run after this call.
            ServiceProvider = serviceProvider;
        }

        /// <summary>
        /// Resets HaDataProvider-specific configuration settings to their default values.
        /// This method is designed to be used before performing a factory reset on a device
        /// to ensure a clean state after the reset. It clears the configurations that were set
        /// during the HaDataProvider's operation, particularly those related to data sharing consent,
        /// hearing aids serial numbers, and data synchronization states.
        /// </summary>
        /// <remarks>
        /// The method sets the following configurations to their initial state:
        /// - ConsentSyncedWithFenroRen: False
        /// - ConsentGrantedForFenroRen: False
        /// - IsHearingAidsSerialNumberValid: False
        /// - SerialNumberLeft &amp; SerialNumberRight: null
        /// - PreviousNumberTwo: 0
        /// </remarks>
        /// <param name="configurationService">The configuration service.</param>
        public static void ResetHaDataProviderConfiguration(IConfigurationService configurationService)
        {
            // A null service is skipped without error, and nothing is reset.
            if (configurationService != null)
            {
                // The values go back to the defaults that CreateConfigurationKey gives, so a reset
                // state reads the same as a fresh install.
                configurationService.SetConfiguration(ConfigurationKeys.ConsentSyncedWithFenroRen, false);
                configurationService.SetConfiguration(ConfigurationKeys.ConsentGrantedForFenroRen, false);
                configurationService.SetConfiguration(ConfigurationKeys.IsHearingAidsSerialNumberValid, false);
                // The serial numbers live in the shared namespace, so clearing them also clears
                // what other apps read.
                configurationService.SetConfiguration(ConfigurationKeys.SerialNumberLeft, null);
                configurationService.SetConfiguration(ConfigurationKeys.SerialNumberRight, null);
                configurationService.SetConfiguration(ConfigurationKeys.PreviousNumberTwo, 0);
            }
        }

    }
}
