/*
 * Contract for a single readout strategy: it reports which ReadoutStrategy it uses, reads out one
 * given side, and raises events with packets or fit minutes.
 */
using System;
using System.Threading.Tasks;
using Component.FitPacketReadout.Events;
using Component.FitPacketReadout.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IDataReadoutService
    {
        event EventHandler<FitPacketEventArgs> NewFitPacket;
        event EventHandler<FitPacketEventArgs> NewFitMinute;
        ReadoutStrategy ReadoutStrategy { get; }
        Task PerformReadout(Side readoutsSide);
    }
}
