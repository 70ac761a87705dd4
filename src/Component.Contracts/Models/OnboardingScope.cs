namespace Component.Contracts.Models
{
    /// <summary>
    /// Which onboarding pages <see cref="IOnboardingService.Show"/> shows.
    /// </summary>
    public enum OnboardingScope
    {
        NotSeen,
        NotSeenAllButWelcome,
        Full,
        DebugOnboarding
    }
}
