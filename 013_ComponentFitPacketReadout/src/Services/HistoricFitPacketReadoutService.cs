using Component.FitPacketReadout.Interfaces;

namespace Component.FitPacketReadout.Services
{
    /// <summary>
    /// Holds a readout service but exposes no members of its own.
    /// </summary>
    public class HistoricFitPacketReadoutService : IHistoricFitPacketReadoutService
    {
        private readonly IDataReadoutService _dataReadoutService;

        public HistoricFitPacketReadoutService(IDataReadoutService dataReadoutService)
        {
            _dataReadoutService = dataReadoutService;
        }
    }
}
