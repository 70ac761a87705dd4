namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Starts one feature, e.g. after its consent was switched on.
    /// </summary>
    public interface IFeatureActivationProvider
    {
        Task Activate(bool isRequestFromConsentSwitch);
    }
}
