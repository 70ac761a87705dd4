/*
 * Registers the toast view model for dependency injection.
 */
using System;
using Component.UI.Elements.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.UI.Elements
{
public static class Startup {
    public static void ConfigureServices(IServiceCollection services) {
        // Transient, so each resolution yields a new view model and separate toasts share no
        // state.
        services.AddTransient<ToastMessageViewModel>();
    }

    public static void Configure(IServiceProvider serviceProvider) {
    }
}
}
