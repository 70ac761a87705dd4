using System.Threading.Tasks;

namespace DRALADEX.Core.Components.Onboarding
{
    /// <summary>
    /// Registers the onboarding pages the brand offers.
    /// </summary>
    public interface IOnboardingConfigurator
    {
        Task ConfigureOnboarding();
    }
}
