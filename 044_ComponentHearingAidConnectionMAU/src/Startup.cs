/*
 * Adds the MAUI pages to the base hearing aid connection component. ConfigureServices must run
 * before the service provider is built, and Configure runs after it, mapping each page to its
 * route.
 */
namespace Component.HearingAidConnection.MAUI;

using System;
using Contracts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using Views;

[ExcludeFromCodeCoverage]
public static class Startup
{
	public static void ConfigureServices(IServiceCollection services)
	{
		HearingAidConnection.Startup.ConfigureServices(services);
		// The container creates one instance of each page and reuses it.
		services.AddSingleton<ScanPage>();
		services.AddSingleton<ReconnectPage>();
	}

	public static void Configure(IServiceProvider serviceProvider)
	{
		HearingAidConnection.Startup.Configure(serviceProvider);
		var viewRepository = serviceProvider.GetRequiredService<IViewRepository>();

		viewRepository.Register<ScanPage>("/hearingAidConnection/scan");
		viewRepository.Register<ReconnectPage>("/hearingAidConnection/reconnect");
	}
}
