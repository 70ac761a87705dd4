/*
 * Android entry points that wrap the shared MAUI.Startup setup. They add the Android handlers for
 * ProgramListEntry and VerticalCustomSlider, and keep the service provider in a static property
 * for handlers that cannot get it by injection.
 */
using System;
using AndroidX.AppCompat.Widget;
using Component.RemoteControl.MAUI.Platforms.Handlers;
using Component.RemoteControl.MAUI.Views.CustomControls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Component.RemoteControl.MAUI.Platforms
{
    public static class Startup
    {

        /// <summary>
        /// VerticalSliderHandler reads this to get the branding service. ConfigureRemoteControl
        /// must therefore run before any VerticalCustomSlider is connected.
        /// </summary>
        internal static IServiceProvider ServiceProvider { get; private set; }

        public static MauiAppBuilder AddRemoteControl(this MauiAppBuilder builder)
        {
            MAUI.Startup.AddRemoteControl(builder).ConfigureMauiHandlers(handlers =>
            {
                handlers.AddHandler(typeof(ProgramListEntry), typeof(ProgramListEntryHandler));
                handlers.AddHandler(typeof(VerticalCustomSlider), typeof(VerticalSliderHandler));
            });
            return builder;
        }

        public static IServiceProvider ConfigureRemoteControl(this IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;

            return MAUI.Startup.ConfigureRemoteControl(serviceProvider);
        }

        public static void Apply(ResourceDictionary resources)
        {
            MAUI.Startup.Apply(resources);
        }
    }
}
