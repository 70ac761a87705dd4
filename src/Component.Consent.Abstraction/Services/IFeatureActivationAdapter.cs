namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Starts a feature through the provider registered for its key.
    /// </summary>
    public interface IFeatureActivationAdapter
    {
        Task Activate(string featurekey, bool isRequestFromConsentSwitch);

        void RegisterProvider<T>(string featurekey) where T : class;
    }
}
