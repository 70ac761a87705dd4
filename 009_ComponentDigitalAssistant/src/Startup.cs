/*
 * Registers the digital assistant's services, infrastructure and view models with Microsoft
 * dependency injection, then finishes setup once the container exists. ConfigureServices must run
 * while the service collection is still being built, and Configure only after the provider has
 * been built from it. Almost every type is added as a singleton, so one instance is shared by
 * everything that resolves it. Only the welcome and consent page view models are transient, so
 * each resolution creates a fresh one. Configure keeps the built provider in a static property and
 * registers the assistant's consent configuration.
 */
using System;
using System.Net.Http;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.NodeProcessor;
using Component.DigitalAssistant.Services;
using Component.DigitalAssistant.Utility;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.ViewModel;
using Component.DigitalAssistant.ViewModel.EvvidorAssist;
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;
using Component.DigitalAssistant.Wrapper.Adapter;
using Component.DigitalAssistant.Wrapper.PayloadProcessing;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DigitalAssistant
{
    public static class Startup
    {
        /// <summary>
        /// Stays null until Configure runs, so any code reading it earlier gets null.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Runs the three registration groups; they add distinct types, so their order does not
        /// change what gets resolved.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services)
        {
            RegisterServices(services);
            RegisterDigitalAssistantBase(services);
            RegisterViewModels(services);
        }

        private static void RegisterServices(IServiceCollection services)
        {
            // Each interface here maps to one shared implementation, created on first resolution
            // and kept for the provider's lifetime.
            services.AddSingleton<IMlBackendService, MlBackendService>();
            services.AddSingleton<IInteractionRepository, InteractionRepository>();
            services.AddSingleton<ISyncInteractionService, SyncInteractionService>();
            services.AddSingleton<IHearingInstrumentTypeIdentifier, HearingInstrumentTypeIdentifier>();
            services.AddSingleton<IDigitalAssistantManager, DigitalAssistantManager>();
            services.AddSingleton<IDigitalAssistantConfigurationManager, DigitalAssistantConfigurationManager>();
            services.AddSingleton<IHearingSystemAdapter, HearingSystemAdapter>();
            services.AddSingleton<IDataCollectionDecorator, DataCollectionDecorator>();
            services.AddSingleton<IFittingHistoryService, FittingHistoryService>();
            services.AddSingleton<INoSolutionHandler, NoSolutionHandler>();
            services.AddSingleton<IDigitalAssistantComponentStateHandler, DigitalAssistantComponentStateHandler>();
            services.AddSingleton<IMenuItemCreator, MenuItemCreator>();
            services.AddSingleton<IChatSessionService, ChatSessionService>();
            services.AddSingleton<IEnvironmentHandler, EnvironmentHandler>();
            services.AddSingleton<IChatViewHandler, ChatViewHandler>();
            services.AddSingleton<IDigitalAssistantIdSyncService, DigitalAssistantIdSyncService>();
            services.AddSingleton<IDigitalAssistantProActivityUsage, DigitalAssistantProActivityUsage>();
            services.AddSingleton<IDigitalAssistantNodeProcessorFactory, DigitalAssistantNodeProcessorFactory>();
        }

        private static void RegisterDigitalAssistantBase(IServiceCollection services)
        {
            services.AddSingleton<ICloudPersistencyService, CloudPersistencyService>();
            services.AddSingleton<IDigitalAssistantFacade, DigitalAssistantFacade>();
            services.AddSingleton<IDigitalAssistantUsageTracker, DigitalAssistantUsageTracker>();
            services.AddSingleton<IDialogGraphService, DialogGraphService>();
            services.AddSingleton<IChatFacade, DialogEngineChatFacade>();
            services.AddSingleton<DigitalAssistantChatContext>();
            // This concrete registration is separate from the IDialogGraphService one above, so
            // resolving DialogGraphService directly gives a different instance from the one behind
            // the interface; the same holds for MlBackendService.
            services.AddSingleton<DialogGraphService>();
            services.AddSingleton<MlBackendService>();
            // A single HttpClient is shared by every consumer that takes it through the
            // constructor.
            services.AddSingleton<HttpClient>();
            services.AddSingleton<PayloadProcessor>();
            services.AddSingleton<Microsoft.Maui.Controls.ResourceDictionary>();
        }

        private static void RegisterViewModels(IServiceCollection services)
        {
            services.AddSingleton<DigitalAssistantFitBitDataViewModel>();
            services.AddSingleton<DigitalAssistantGetContextInformationViewModel>();
            services.AddSingleton<VideoViewModel>();
            // Transient: every request for these four page view models creates a new instance, so
            // they carry no state between visits.
            services.AddTransient<DigitalAssistantWelcomePageViewModel>();
            services.AddTransient<DAOperationalConsentViewModel>();
            services.AddTransient<DADataCollectionViewModel>();
            services.AddTransient<DADataCollectionConsentAckPageViewModel>();
            // These view models are singletons, so their state persists across navigations for the
            // whole app session.
            services.AddSingleton<DigitalAssistantViewModel>();
            services.AddSingleton<EvvidorAssistantViewModel>();
            services.AddSingleton<DigitalAssistantOnBoardingViewModel>();
            services.AddSingleton<DAHelpWithUIPageViewModel>();
        }

        /// <summary>
        /// Must run after the container is built. It stores the provider and resolves the
        /// proactivity usage singleton so that it gets created now; the assistant's consent configuration is registered.
        /// </summary>
        public static void Configure(IServiceProvider serviceProvider)
        {
            // Set first, so anything resolved during the steps below can already reach the
            // provider through this property.
            ServiceProvider = serviceProvider;

            var proactivityUsage = serviceProvider.GetRequiredService<IDigitalAssistantProActivityUsage>();
            // The assistant's consent pages and keys (ExternalDAConfig) join the consent component's features.
            serviceProvider.GetRequiredService<Component.Consent.Abstraction.IConsentRegistrationService>()
                .Register(Constants.DAFeatureKey, new Configuration.ExternalDAConfig()).Wait();
        }
    }
}
