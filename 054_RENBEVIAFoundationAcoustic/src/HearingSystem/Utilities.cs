/*
 * Tells whether a hearing system's two sides share one arc address. It returns false unless both
 * the left and the right side are present, then reads each side's address through the acoustic
 * extension and compares the two values.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.HearingSystem
{
    internal static class Utilities
    {
        public static async Task<bool> HasSameAddresses(this IHearingSystem hearingSystem, CancellationToken cancellationToken)
        {
            if (!hearingSystem.HasSide(Side.Left))
            {
                return false;
            }
            if (!hearingSystem.HasSide(Side.Right))
            {
                return false;
            }
            var leftArcAddress = await hearingSystem.Acoustic().GetAsync(Side.Left, cancellationToken);
            var rightArcAddress = await hearingSystem.Acoustic().GetAsync(Side.Right, cancellationToken);
            return leftArcAddress.Address == rightArcAddress.Address;
        }
    }
}
