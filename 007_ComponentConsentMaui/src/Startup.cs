/*
 * Wires the consent component into a MAUI app by adding its views and services to dependency
 * injection, then registering those views once the container is built. The built provider is kept
 * in a static property so that RequestFittingCountry can later resolve services without injection.
 * Call Configure before RequestFittingCountry, since that method reads the stored provider.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.Maui.Extension;
using Component.Consent.Maui.Services;
using Component.Consent.Maui.Views.General.Operational;
using Component.Consent.Services;
using Component.Consent.ViewModels;
using Component.Core.Navigation;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics.CodeAnalysis;

namespace Component.Consent.Maui;
public static class Startup
{
    public static IServiceProvider ServiceProvider { get; set; }
    
    public static void ConfigureServices(this IServiceCollection services)
    {        
        // The shared consent registrations are added first, and the MAUI views and services
        // follow.
        Consent.Startup.ConfigureServices(services);

        services.RegisterViews();
        
        services.RegsiterServices();
    }

    public static void Configure(this IServiceProvider serviceProvider)
    {
        // The provider is stored before anything else so that later static lookups can use it.
        ServiceProvider = serviceProvider;
        Consent.Startup.Configure(serviceProvider);

        serviceProvider.RegisterViewsInViewRepository();
    }

    public static void ConfigureConsentServices(this IServiceCollection services, IStartupService startupService)
    {
        // A null startupService falls back to a new default StartupService.
        startupService ??= new StartupService();
        startupService.ConfigureServices(services);
    }

    public static void ConfigureConsent(this IServiceProvider serviceProvider, IStartupService startupService)
    {
        startupService ??= new StartupService();
        startupService.Configure(serviceProvider);
    }
    
    
    private static void RegsiterServices(this IServiceCollection services)
    {
        services.AddSingleton<IConsentNavigationService, ConsentNavigationService>();
        // This is transient, so each resolution yields a new instance, unlike the two singletons.
        services.AddTransient<IConsentRegistrationService, ConsentRegistrationService>();
        services.AddSingleton<IToastMessageService, ToastMessageService>();
    }

    
    [ExcludeFromCodeCoverage]
    public static void RequestFittingCountry(Func<Task> OnConsented)
    {
        IFittingCountryService fittingCountryService = ServiceProvider.GetRequiredService<IFittingCountryService>();
        IConsentService consentService = ServiceProvider.GetRequiredService<IConsentService>();

        // Waits synchronously on both lookups, and shows the welcome flow if no fitting country is
        // set or General consent is anything other than Consented.
        if (fittingCountryService.GetFittingCountry().Result is null || consentService.GetConsentStatus("General").Result is not ConsentStatus.Consented)
        {
            WelcomePage page = ServiceProvider.GetRequiredService<WelcomePage>();
            Application.Current.MainPage = new NavigationPage(page);

            // The callback reaches the view model only when its binding context is a
            // GeneralConsentViewModel.
            if (page.BindingContext is GeneralConsentViewModel viewmodel)
            {
                NavigationParameters navigationParameters = new()
                {
                    { "OnGeneralOperationConsented", OnConsented }
                };

                viewmodel.OnNavigatedTo(navigationParameters).FireAndForgetSafeAsync();
            }
        }
        else
        {
            // When both checks pass, the callback runs straight away without any page being shown.
            OnConsented?.Invoke();
        }
    }
}
