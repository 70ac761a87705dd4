/*
 * Reports which side wellbeing data should be read from, based on how many sides the hearing
 * system has.
 */
using System.Linq;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.ReadoutSide
{
    internal class WellbeingReadoutSideExtension : IWellbeingReadoutSideExtension
    {
        private readonly IHearingSystem _hearingSystem;

        public WellbeingReadoutSideExtension(IHearingSystem hearingSystem)
        {
            _hearingSystem = hearingSystem;
        }

        /// <summary>
        /// Two or more sides give Side.Both, and exactly one gives that side. An empty Sides makes
        /// First throw InvalidOperationException. The result is synchronous, wrapped in a
        /// ValueTask.
        /// </summary>
        public ValueTask<Side> GetReadoutSide() =>
            new ValueTask<Side>(_hearingSystem.Sides.Count() > 1 ? Side.Both : _hearingSystem.Sides.First());
    }
}
