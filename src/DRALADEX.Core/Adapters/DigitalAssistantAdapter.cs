using System.Threading.Tasks;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Telecare.Lessons.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Adapters
{
    /// <summary>
    /// Tells the daily satisfaction (027) whether a low rating can go to the digital assistant: the
    /// app is paired through Telecare and the aids support the assistant (009).
    /// </summary>
    public class DigitalAssistantAdapter : IDigitalAssistantAdapter
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;

        public DigitalAssistantAdapter(IFoundationConfigurationManager foundationConfigurationManager,
            IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        }

        public Task<bool> IsConnectedToTelecare()
        {
            return Task.FromResult(_foundationConfigurationManager.PairingType.IsTelecarePairing());
        }

        public Task<bool> IsReadyForDaAsync()
        {
            return _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported();
        }
    }
}
