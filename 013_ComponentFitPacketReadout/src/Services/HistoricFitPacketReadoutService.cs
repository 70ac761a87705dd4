using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.FitPacketReadout.Interfaces;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Services
{
    /// <summary>
    /// Reads out, on request, the master side's packets newer than a given counter value or packet
    /// id, with the same reads as the periodic readouts; it stores nothing and raises no event.
    /// </summary>
    public class HistoricFitPacketReadoutService : IHistoricFitPacketReadoutService
    {
        private readonly List<IDataReadoutService> _dataReadoutServices;
        private readonly IHearingAidAccess _hearingAidAccess;
        private readonly IBleHearingSystemProvider _hearingSystemProvider;

        public HistoricFitPacketReadoutService(IDataReadoutServiceProvider dataReadoutServiceProvider,
            IHearingAidAccess hearingAidAccess, IBleHearingSystemProvider hearingSystemProvider)
        {
            _dataReadoutServices = dataReadoutServiceProvider.CreateInstances();
            _hearingAidAccess = hearingAidAccess;
            _hearingSystemProvider = hearingSystemProvider;
        }

        private Side MasterSide => _hearingSystemProvider.BleHearingSystem?.MasterSide ?? Side.Unknown;

        public async Task<IEnumerable<FitPacketDto>> ReadoutPacketsSinceOtc(uint lastKnownOtc)
        {
            var side = MasterSide;
            var otcResult = await _hearingAidAccess.ReadOtc(side);

            // Without a counter newer than the given one there is nothing to read.
            if (!otcResult.IsSuccess || otcResult.Value <= lastKnownOtc)
            {
                return new List<FitPacketDto>();
            }

            var state = new OtcReadout.OtcReadoutState(true, false, false, lastKnownOtc, otcResult.Value, true, side, null);
            return await _dataReadoutServices.OfType<OtcReadout>().First().ReadoutFitPacketsSinceLastOtc(state);
        }

        public async Task<IEnumerable<FitPacketDto>> ReadoutPacketsSinceFitPacketId(int lastKnownFitPacketId)
        {
            var state = new FitPacketIdReadout.FitPacketIdReadoutState(true, false, false, (uint)lastKnownFitPacketId, 0, true, MasterSide, null);
            return await _dataReadoutServices.OfType<FitPacketIdReadout>().First().ReadoutFitPacketSinceLastFitPacketId(state);
        }
    }
}
