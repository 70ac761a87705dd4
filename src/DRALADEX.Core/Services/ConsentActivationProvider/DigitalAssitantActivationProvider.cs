using System.Threading.Tasks;
using Component.Consent.Abstraction.Services;
using Component.DigitalAssistant.Abstractions.Interfaces;

namespace DRALADEX.Core.Services.ConsentActivationProvider
{
    /// <summary>
    /// Activates the digital assistant from its consent switch page: the assistant opens at its entry.
    /// </summary>
    public class DigitalAssitantActivationProvider : IFeatureActivationProvider
    {
        private readonly IDigitalAssistantNavigator _digitalAssistantNavigator;

        public DigitalAssitantActivationProvider(IDigitalAssistantNavigator digitalAssistantNavigator)
        {
            _digitalAssistantNavigator = digitalAssistantNavigator;
        }

        public Task Activate(bool isRequestFromConsentSwitch)
        {
            return _digitalAssistantNavigator.NavigateToDigitalAssistant(true);
        }
    }
}
