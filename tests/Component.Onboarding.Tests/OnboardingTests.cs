/*
 * Tests for the app's onboarding service, which drive it on the main thread and read the resulting
 * popup stack. The configurator runs once per test run through the Configured lazy. It runs with
 * AppRecord switched to PHD, and the previous value is restored even if configuration throws. Each
 * test calls ConfiguredForItsBrand first, which also pops any leftover popups so Popups shows only
 * what that test's Show produced. NewPage registers an existing onboarding view under a fresh
 * path, so the service has never recorded it as seen, and tests group such pages under GUID-named
 * groups.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Onboarding.MAUI.Views;
using Component.Onboarding.ViewModels;
using DRALADEX.Core.Components.Onboarding;
using Component.Branding.Abstractions.Enums;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Views.OnBoarding;
using Mopups.Services;
using static Component.Onboarding.Tests.Partner;

namespace Component.Onboarding.Tests;

/// <summary>019/020 in the paired app: the onboarding that 045's configurator sets up for its brand, shown as popups.</summary>
public sealed class OnboardingTests
{
    private static IOnboardingService Onboarding => Get<IOnboardingService>();

    /// <summary>
    /// The is var pattern always matches and ToArray never returns null, so the selector always
    /// yields the current stack snapshot, which may be empty.
    /// </summary>
    private static Mopups.Pages.PopupPage[] Popups => Until(() => MopupService.Instance.PopupStack.ToArray() is var popups ? popups : null)!;

    private static void Show(OnboardingScope scope = OnboardingScope.NotSeen) => StartedApp.OnMainThread(() => Onboarding.Show(scope));

    /// <summary>
    /// PopAllAsync is called only when something is stacked; an empty stack gets a completed task
    /// instead.
    /// </summary>
    private static void CloseAll() => StartedApp.OnMainThread(() => MopupService.Instance.PopupStack.Count > 0 ? MopupService.Instance.PopAllAsync() : Task.CompletedTask);

    /// <summary>A page not seen yet: one of the app's onboarding views under a path of its own.</summary>
    private static string NewPage<TView>() where TView : View
    {
        // The "N" format gives 32 hex digits without hyphens, so every call yields a path no
        // earlier test could have marked as seen.
        var path = "/onboarding/" + Guid.NewGuid().ToString("N");
        StartedApp.OnMainThread(() => Get<IViewRepository>().Register<TView>(path));
        return path;
    }

    private static readonly Lazy<bool> Configured = new(() =>
    {
        var configuration = Get<IConfigurationManager>();
        var brand = configuration.AppRecord;
        // The configurator runs under this brand only; the finally block puts the previous brand
        // back so later code sees the app's own value.
        configuration.AppRecord = AppRecord.PHD;
        try { StartedApp.OnMainThread(() => Get<IOnboardingConfigurator>().ConfigureOnboarding()); }
        finally { configuration.AppRecord = brand; }
        return true;
    });

    /// <summary>The brand the onboarding is made for, set up once by the app's own configurator.</summary>
    private static void ConfiguredForItsBrand()
    {
        // Reading Value runs the factory on the first call only; later calls just return the
        // cached true.
        _ = Configured.Value;
        CloseAll();
    }

    [Fact]
    public void TheWelcomeAndTheFeaturePagesAreShownOnceAndAGroupAddedLaterAlone()
    {
        ConfiguredForItsBrand();
        // Full scope shows the welcome even if it was seen before, so exactly one popup is
        // expected: the welcome shell with the introduction view as its content.
        Show(OnboardingScope.Full);
        var welcome = Assert.IsType<WelcomePageShell>(Assert.Single(Popups));
        Assert.IsType<IntroductionView>(((WelcomePageShellViewModel)welcome.BindingContext).Content);
        // Discover pushes the feature shell on top of the welcome, which is why the next line
        // reads the last popup rather than a single one.
        StartedApp.OnMainThread(() => { ((WelcomePageShellViewModel)welcome.BindingContext).DiscoverCommand.Execute(null); return Task.CompletedTask; });
        var features = (FeaturePageShellViewModel)Assert.IsType<FeaturePageShell>(Popups[^1]).BindingContext;
        Assert.Contains(features.OnboardingContentViews, view => view is GeneralOnBoardingView);
        CloseAll();

        // After the full run every registered page counts as seen, so the default NotSeen scope
        // shows nothing.
        Show();
        Assert.Empty(Popups);

        var group = "later-" + Guid.NewGuid().ToString("N");
        var later = NewPage<TeleCareOnBoardingView>();
        StartedApp.OnMainThread(() => Onboarding.RegisterOnboardingPages(group, later));
        Show();
        // Only the newly registered page is unseen, so the feature shell comes alone without a
        // welcome, and its stack holds just that path.
        features = (FeaturePageShellViewModel)Assert.IsType<FeaturePageShell>(Assert.Single(Popups)).BindingContext;
        Assert.Equal([later], features.StackOfPagesToShow);
        CloseAll();
    }

    [Fact]
    public void UnregisteredPagesAreNotShownAndWithoutFeaturePagesNothingIs()
    {
        ConfiguredForItsBrand();
        // Showing and closing once marks the configured pages as seen, so the final Show can only
        // reveal what this test leaves registered.
        Show(OnboardingScope.NotSeen);
        CloseAll();
        var group = "gone-" + Guid.NewGuid().ToString("N");
        StartedApp.OnMainThread(async () =>
        {
            await Onboarding.RegisterOnboardingPages(group, "/onboarding/general");
            // Unregistering names a path that was never registered, and the next call names an
            // unknown group; both are expected to complete without failing the test.
            await Onboarding.UnregisterOnboardingPages(group, "/onboarding/general", "/unknown");
            await Onboarding.UnregisterOnboardingPages("unknown", "/onboarding/general");
        });
        Show();
        // The group's page is gone and the remaining pages are already seen, so no feature pages
        // remain and no popup opens at all.
        Assert.Empty(Popups);
    }

    [Fact]
    public void TheCarouselButtonsFollowThePositionAndCloseAtEitherEnd()
    {
        ConfiguredForItsBrand();
        // This scope consumes the configured feature pages without the welcome, leaving only this
        // test's two pages unseen.
        Show(OnboardingScope.NotSeenAllButWelcome);
        CloseAll();
        var group = "carousel-" + Guid.NewGuid().ToString("N");
        var (general, telecare) = (NewPage<GeneralOnBoardingView>(), NewPage<TeleCareOnBoardingView>());
        StartedApp.OnMainThread(() => Onboarding.RegisterOnboardingPages(group, general, telecare));
        Show();
        var features = (FeaturePageShellViewModel)Assert.IsType<FeaturePageShell>(Assert.Single(Popups)).BindingContext;
        void Press(Func<FeaturePageShellViewModel, System.Windows.Input.ICommand> button, object? argument = null)
            => StartedApp.OnMainThread(() => { button(features).Execute(argument); return Task.CompletedTask; });

        // At position 0 the left button is hidden but still bound to closing.
        Assert.False(features.IsLeftButtonVisible);
        Assert.Same(features.CloseOnboardingCommand, features.LeftButtonCommand);
        // The carousel reports the page swiped to.
        Press(f => f.PositionChangedCommand, 1);
        Assert.IsType<TeleCareOnBoardingView>(features.CurrentView);
        Assert.Same(features.CloseOnboardingCommand, features.RightButtonCommand);

        // Going back to position 0 gives the right button its forward command again.
        Press(f => f.LeftButtonCommand);
        Assert.NotSame(features.CloseOnboardingCommand, features.RightButtonCommand);
        Assert.Equal(0, features.CurrentContentViewPosition);
        // Pressing left on the first page runs the close command and empties the popup stack.
        Press(f => f.LeftButtonCommand);
        Assert.Empty(Popups);
    }
}
