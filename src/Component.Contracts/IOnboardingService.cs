using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Keeps the onboarding welcome page and the feature page groups, and shows the onboarding.
    /// </summary>
    public interface IOnboardingService
    {
        Task RegisterWelcomePage(string viewsPath);

        Task RegisterOnboardingPages(string group, params string[] viewsPaths);

        Task UnregisterOnboardingPages(string group, params string[] viewsPaths);

        Task Show(OnboardingScope scope = OnboardingScope.NotSeen);
    }
}
