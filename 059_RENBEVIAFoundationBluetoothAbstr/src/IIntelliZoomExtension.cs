/*
 * Declares the operations on IntelliZoom: reading per Side, writing through a ReceiverSide with a
 * bool result, and a Changed event carrying IntelliZoomChangedArgs.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Directional microphone mode; support is asked per program.
/// </summary>
public interface IIntelliZoomExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<IntelliZoomChangedArgs> Changed;

    ValueTask<IntelliZoom> GetAsync(Side side, CancellationToken cancellationToken);

    Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
