using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Onboarding.MAUI;
using Component.Onboarding.MAUI.Views;
using Component.Onboarding.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;

namespace Component.Onboarding.Tests;

public class OnboardingTests
{
    public sealed class Page1 : ContentView;
    public sealed class Page2 : ContentView;
    public sealed class Page3 : ContentView;
    public sealed class Welcome : ContentView;

    private readonly IServiceProvider _provider;
    private readonly IOnboardingService _onboarding;

    public OnboardingTests()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        var builder = MauiApp.CreateBuilder();
        builder.AddOnboarding();
        builder.Services.AddLogging()
            .AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton<IPopupNavigationService, PopupNavigationService>()
            .AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IColorRepository, DefaultColors>()
            .AddSingleton<ILocalizationService, KeyTexts>()
            .AddTransient<Welcome>().AddTransient<Page1>().AddTransient<Page2>().AddTransient<Page3>();
        _provider = builder.Build().Services.ConfigureOnboarding();
        var views = _provider.GetRequiredService<IViewRepository>();
        views.Register<Welcome>("/welcome");
        views.Register<Page1>("/p1");
        views.Register<Page2>("/p2");
        views.Register<Page3>("/p3");
        views.Register<Page3>("/p4");
        _onboarding = _provider.GetRequiredService<IOnboardingService>();
        MopupService.Instance.PopAllAsync().ContinueWith(_ => { }).Wait();
    }

    private static IReadOnlyList<Mopups.Pages.PopupPage> Popups => MopupService.Instance.PopupStack;

    private FeaturePageShellViewModel Features => (FeaturePageShellViewModel)_provider.GetRequiredService<FeaturePageShell>().BindingContext;

    [Fact]
    public async Task TheWelcomeAndTheFeaturePagesNotYetSeenAreShownOnce()
    {
        await _onboarding.RegisterWelcomePage("/welcome");
        await _onboarding.RegisterOnboardingPages("b", "/p3");
        await _onboarding.RegisterOnboardingPages("a", "/p1", "/p2");

        await _onboarding.Show();

        var welcome = Assert.IsType<WelcomePageShell>(Assert.Single(Popups));
        Assert.IsType<Welcome>(((WelcomePageShellViewModel)welcome.BindingContext).Content);
        // Groups are ordered by name, not by registration.
        Assert.Equal(new[] { "/p1", "/p2", "/p3" }, Features.StackOfPagesToShow);
        Assert.Equal(new[] { typeof(Page1), typeof(Page2), typeof(Page3) }, Features.OnboardingContentViews.Select(v => v.GetType()));

        await MopupService.Instance.PopAllAsync();
        await _onboarding.Show();
        Assert.Empty(Popups);

        // A group added later is shown alone, straight in the feature popup.
        await _onboarding.RegisterOnboardingPages("c", "/p4");
        await _onboarding.Show();
        Assert.IsType<FeaturePageShell>(Assert.Single(Popups));
        Assert.Equal(new[] { "/p4" }, Features.StackOfPagesToShow);
    }

    [Fact]
    public async Task FullShowsEverythingAgainAndNotSeenAllButWelcomeLeavesTheWelcomeOut()
    {
        await _onboarding.RegisterWelcomePage("/welcome");
        await _onboarding.RegisterOnboardingPages("a", "/p1");
        await _onboarding.Show();
        await MopupService.Instance.PopAllAsync();

        await _onboarding.Show(OnboardingScope.Full);
        Assert.IsType<WelcomePageShell>(Assert.Single(Popups));
        Assert.Equal(new[] { "/p1" }, Features.StackOfPagesToShow);
        await MopupService.Instance.PopAllAsync();

        await _onboarding.Show(OnboardingScope.NotSeenAllButWelcome);
        Assert.IsType<FeaturePageShell>(Assert.Single(Popups));
    }

    [Fact]
    public async Task WithoutFeaturePagesNothingIsShownEvenIfTheWelcomeIsNew()
    {
        await _onboarding.RegisterWelcomePage("/welcome");
        await _onboarding.RegisterOnboardingPages("a", "/p1");
        await _onboarding.UnregisterOnboardingPages("a", "/p1", "/unknown");
        await _onboarding.UnregisterOnboardingPages("unknown", "/p1");

        await _onboarding.Show();

        Assert.Empty(Popups);
    }

    [Fact]
    public async Task DiscoverOpensTheFeaturePopupOnceAndSkipClosesTheWelcome()
    {
        await _onboarding.RegisterWelcomePage("/welcome");
        await _onboarding.RegisterOnboardingPages("a", "/p1");
        await _onboarding.Show();
        var welcome = (WelcomePageShellViewModel)Popups[0].BindingContext;

        welcome.DiscoverCommand.Execute(null);
        welcome.DiscoverCommand.Execute(null);
        Assert.Equal(new[] { typeof(WelcomePageShell), typeof(FeaturePageShell) }, Popups.Select(p => p.GetType()));

        // Closing the feature popup lets Discover open it again.
        await MopupService.Instance.PopAsync();
        welcome.DiscoverCommand.Execute(null);
        Assert.Equal(2, Popups.Count);

        await MopupService.Instance.PopAsync();
        welcome.SkipCommand.Execute(null);
        Assert.Empty(Popups);
    }

    [Fact]
    public async Task TheCarouselButtonsFollowThePositionAndCloseAtEitherEnd()
    {
        await _onboarding.RegisterOnboardingPages("a", "/p1", "/p2", "/p3");
        await _onboarding.Show();
        var features = Features;

        Assert.False(features.IsLeftButtonVisible);
        Assert.Same(features.CloseOnboardingCommand, features.LeftButtonCommand);
        features.RightButtonCommand.Execute(null);
        features.RightButtonCommand.Execute(null);
        Assert.Equal(2, features.CurrentContentViewPosition);
        Assert.IsType<Page3>(features.CurrentView);
        Assert.Equal("Onboarding_Close", features.RightButtonLabel);
        Assert.False(features.IsCloseButtonVisible);
        Assert.Same(features.CloseOnboardingCommand, features.RightButtonCommand);

        features.PositionChangedCommand.Execute(1);
        Assert.Equal("Onboarding_Next", features.RightButtonLabel);
        features.LeftButtonCommand.Execute(null);
        Assert.Equal(0, features.CurrentContentViewPosition);

        features.LeftButtonCommand.Execute(null);
        Assert.Empty(Popups);
    }
}
