using System;
using Component.UI.Elements.Interfaces;
using Component.UI.Elements.MAUI.Services;
using Component.UI.Elements.MAUI.Views;
using Microsoft.Extensions.DependencyInjection;

namespace Component.UI.Elements.MAUI
{
	/// <summary>
	/// Startup.
	/// </summary>
	public static class Startup
	{
		/// <summary>
		/// Configures the services.
		/// </summary>
		/// <param name="services">Services.</param>
		public static void ConfigureServices(IServiceCollection services)
		{
            // The shared layer registers first so the MAUI-specific registrations below are added
            // after it; a later registration of the same service type wins when a single instance
            // is resolved.
            UI.Elements.Startup.ConfigureServices(services);
            services.AddSingleton<IToastBuilder, ToastBuilder>();
            // Transient, so each resolve creates a new toast view.
            services.AddTransient<ToastMessage>();
        }

        /// <summary>
        /// Configure the specified serviceProvider.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        public static void Configure(IServiceProvider serviceProvider)
		{
            // Only forwards to the shared layer.
            UI.Elements.Startup.Configure(serviceProvider);
        }
	}
}
