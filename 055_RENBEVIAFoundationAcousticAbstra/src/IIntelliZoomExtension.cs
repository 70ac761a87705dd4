using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    /// <summary>
    /// Program-dependent feature written per receiver side.
    /// </summary>
    public interface IIntelliZoomExtension : IExtension, IProgramDependentFeature
    {
        Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
