/*
 * Reads the acoustic address of one side's device; await each returned ValueTask only once.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IAcousticAddressExtension : IExtension
    {
        ValueTask<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken);
    }
}
