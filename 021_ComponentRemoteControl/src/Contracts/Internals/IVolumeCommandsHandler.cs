/*
 * Declares a volume write for a given receiver side and a call that opens the debug page.
 */
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IVolumeCommandsHandler
{
    Task<bool> WriteVolumeAsync(int volumeValue, ReceiverSide receiverSide);
    Task OpenDebugPage();
}
