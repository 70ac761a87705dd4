/*
 * Builds and returns the MAUI application. One builder chain registers the App type, branding, one
 * platform effect, handlers for the CustomSwitch and VideoPlayer controls, and Sentry setup
 * followed by two further extension calls. Only after Build does it wire up process-wide hooks: it
 * stores the service provider in two static places, attaches an assembly-resolving handler and
 * registers a logger provider. It then resolves one service eagerly before returning the app.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using Component.DigitalAssistant.MAUI.Views.VideoPage;
using Component.HearingAidConnection.Abstractions.Dependencies;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using DRALADEX.BrandSettingProvider;
using DRALADEX.Core.Assemblies;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Maui.Platforms;
using DRALADEX.Maui.Platforms.Android.UILayer.CustomHandler;
using Sentry.Maui;
using RENBEVIA.Foundation.Logger.Providers;

namespace DRALADEX.Maui
{
    public static class MauiProgram
    {
        public static IServiceProvider serviceProvider;

        public static MauiApp CreateMauiApp()
        {
            MauiApp mauiApp = MauiApp.CreateBuilder().UseMauiEssentials().UseMauiApp<App>()
                .DRALADEXBrandingConfiguration()
                .ConfigureEffects(
                    delegate(IEffectsBuilder effects)
                    {
                        effects.Add<Component.Consent.Maui.Views.Effects.SearchBarIconColorEffect, Component.Consent.Maui.Platforms.SearchBarIconColorEffect>();
                    })
                .ConfigureMauiHandlers(
                    delegate(IMauiHandlersCollection handlers)
                    {
                        handlers.AddHandler<CustomSwitch, CustomSwitchHandler>();
                        handlers.AddHandler<VideoPlayer, VideoPlayerHandler>();
                    })
                .UseSentry()
                .DefineCrashReportAgent()
                .SanitizeSentryValues()
                .Build();
            // App.ServicesProvider and serviceProvider both receive mauiApp.Services, so code
            // reading either static sees the same container. Neither is set until this method has
            // run past Build.
            App.ServicesProvider = mauiApp.Services;
            // This handler is attached only after Build, so assembly loads that fail to resolve
            // during the builder chain above do not reach it.
            AssemblyLoadContext.Default.Resolving += AssemblyHelper.Instance.ResolveDependentAssembly;
            ClientProvider.RegisterApplicationLoggerProvider(new RENBEVIALoggerProvider(mauiApp.Services));
            serviceProvider = mauiApp.Services;
            // The result is discarded; the call exists so the tracker is constructed at startup.
            // GetRequiredService throws if ILifecycleTracker was not registered, which makes
            // startup fail here.
            _ = mauiApp.Services.GetRequiredService<ILifecycleTracker>();
            return mauiApp;
        }
    }
}
