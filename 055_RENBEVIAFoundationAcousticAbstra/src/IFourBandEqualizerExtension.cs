/*
 * Reports the value range and step size for equalizer bands and writes EqualizerBands to a
 * receiver side; the range getters take no side or token.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IFourBandEqualizerExtension : IExtension
    {
        ValueTask<int> GetMaximalValueAsync();
        ValueTask<int> GetMinimalValueAsync();
        ValueTask<int> GetStepSizeAsync();
        
        Task<bool> WriteAsync(EqualizerBands equalizerBands, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
