using Apps.Component.DataCollection;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Services;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Services;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Logger;
using ITimer = Component.Contracts.ITimer;

namespace Component.Consent.Tests;

/// <summary>
/// The consent component as the app starts it: 007 Startup.ConfigureServices into the host's
/// collection, the DryIoc container, 001 DataCollectionBase.Init, then 007 Startup.Configure.
/// </summary>
internal sealed class ConsentApp : IDisposable
{
    public const string Upid = "0f8fad5b-d9cb-469f-a165-70867728950e";

    public InMemoryPreferences Preferences { get; } = new();
    public Internet Internet { get; } = new();
    public LocalBackend Backend { get; } = new();
    public Host Host { get; } = new();
    public Container Container { get; }

    public ConsentApp()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        foreach (var popup in MopupService.Instance.PopupStack)
            MopupService.Instance.RemovePageAsync(popup);
        _ = new Application { MainPage = new NavigationPage(new ContentPage()) };
        var services = new ServiceCollection().AddLogging();
        var configuration = new ConfigurationService(Preferences);
        configuration.SetConfiguration(Constant.ConfigurationKeys.BackendUrl, Backend.Url).Wait();
        // A process holds one default queue, which the first queued change of a store without one is added to,
        // also by an earlier test's sends still under way: this phone keeps its own.
        configuration.SetConfiguration(Constant.ConfigurationKeys.ConsentStatusTracker, new()).Wait();
        services.AddSingleton<IConfigurationService>(configuration);
        services.AddSingleton<IViewRepository>(sp => new ViewRepository(sp));
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
        services.AddSingleton<IDateTimeProvider, DateTimeProvider>();
        services.AddSingleton<IInternetConnectivityWatchdog>(Internet);
        // The current hearing system as 016's Startup registers it.
        services.AddSingleton<HearingSystemProvider>();
        services.AddSingleton<IBleHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        foreach (var hostService in new[] { typeof(ILocalizationService), typeof(IAuthenticationService),
                     typeof(IApplicationVersionService), typeof(Branding.Abstractions.IBrandingService), typeof(IDigitalAssistantComponentStateHandler),
                     typeof(IAppCenterTracker), typeof(IDataTrackingService), typeof(ITimer) })
            services.AddSingleton(hostService, Host);
        Maui.Startup.ConfigureServices(services);

        Container = (Container)new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments))
            .WithDependencyInjectionAdapter();
        Container.Populate(services);
        Get<HearingSystemProvider>().BleHearingSystem = Host.Aids;
        DataCollectionBase.Init(new DryIocLocatorAdapter(Container));
        Maui.Startup.Configure(Container);
    }

    public void Dispose() => Backend.Dispose();

    public T Get<T>() => (T)Container.GetService(typeof(T))!;

    public IConsentService Consent => Get<IConsentService>();

    /// <summary>Fitting country Germany, aids that hold a patient id the backend knows, and a backend that allows data collection.</summary>
    public async Task FittedInGermany(bool dataCollectionAllowed = true)
    {
        await Get<IFittingCountryService>().SaveFittingCountry(new IsoCountry { EnglishShortName = "Germany", Alpha2Code = "DE" });
        Host.Aids.Upid = Upid;
        Backend.Answers[$"GET /api/DataCollection/id/{Upid}/verify"] = (System.Net.HttpStatusCode.OK, new { Exists = true });
        Backend.Answers["GET /api/DataCollection/IsAllowed/DE"] = (System.Net.HttpStatusCode.OK,
            new { IsPseudonymousDataCollectionAllowed = dataCollectionAllowed, IsAnonymousDataCollectionAllowed = dataCollectionAllowed });
        foreach (var service in new[] { "RTApp", "Telecare" })
            Backend.Answers[$"GET /api/DataCollection/LegalText/{service}"] = (System.Net.HttpStatusCode.OK,
                new { LegalTexts = new[] { new LegalTextElement { Version = "1.0", Title = "Help us", Text = $"{service} collects", Language = "en" } } });
        Backend.Answers[$"POST /api/app/DataCollection/UpdateConsent/{Upid}"] = (System.Net.HttpStatusCode.OK, new { });
    }

    /// <summary>The page on top of the consent flow's own navigation stack.</summary>
    public static Page ConsentPage => ((NavigationPage)Application.Current!.MainPage!.Navigation.ModalStack[^1]).CurrentPage;

    /// <summary>Waits until the consent flow shows a page whose view model is T; the backend answers on another thread.</summary>
    public static async Task<T> Shown<T>()
    {
        await Eventually(() => Task.FromResult(Application.Current!.MainPage!.Navigation.ModalStack.Count > 0 && ConsentPage.BindingContext is T));
        return (T)ConsentPage.BindingContext;
    }

    public static object? Popup => MopupService.Instance.PopupStack.LastOrDefault()?.BindingContext;

    /// <summary>The page on top of the app's navigation stack.</summary>
    public static Page AppPage => ((NavigationPage)Application.Current!.MainPage!).CurrentPage;

    public static async Task Eventually(Func<Task<bool>> condition)
    {
        for (var i = 0; i < 100 && !await condition(); i++)
            await Task.Delay(20);
        Assert.True(await condition());
    }
}
