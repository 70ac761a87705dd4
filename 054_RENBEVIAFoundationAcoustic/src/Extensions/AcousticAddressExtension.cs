/*
 * Answers an address query for one side: it rejects an unknown side, reads that side's arc address
 * from the injected hearing system and returns it as an AcousticAddress in an already-completed
 * ValueTask, so awaiting it never suspends.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Acoustic.HearingSystem;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Extensions
{
    internal class AcousticAddressExtension : IAcousticAddressExtension
    {
        private readonly IHearingSystemInternal _hearingSystem;

        public AcousticAddressExtension(IHearingSystemInternal hearingSystem)
        {
            _hearingSystem = hearingSystem;
        }

        public ValueTask<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            return ValueTask.FromResult(new AcousticAddress(_hearingSystem.GetArcAddress(side)));
        }
    }
}
