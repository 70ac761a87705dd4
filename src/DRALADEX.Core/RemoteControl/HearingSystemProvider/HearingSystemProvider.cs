using System.Linq;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.RemoteControl.HearingSystemProvider
{
    /// <summary>
    /// One instance holds the paired hearing system for the whole app: 016's provider keeps the
    /// Bluetooth and acoustic systems and raises their change events; a Bluetooth system, when
    /// there is one, answers the side queries.
    /// </summary>
    public class HearingSystemProvider : Component.HearingAidConnection.Services.HearingSystemProvider, IHearingSystemProvider
    {
        public bool IsBinaural => Sides.Count() == 2;

        public bool IsMonaural => Sides.Count() == 1;

        public Side MasterSide => BleHearingSystem?.MasterSide ?? ArcHearingSystem?.MasterSide ?? Side.Unknown;

        private IEnumerable<Side> Sides => BleHearingSystem?.Sides ?? ArcHearingSystem?.Sides ?? Enumerable.Empty<Side>();
    }
}
