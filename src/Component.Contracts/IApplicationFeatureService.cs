using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells whether an application feature, named by its toggle key, is on for this app.
    /// </summary>
    public interface IApplicationFeatureService
    {
        Task<FeatureStatus> GetApplicationFeatureStatus(string featureKey);
    }
}
