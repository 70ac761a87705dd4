/*
 * Contract for the overall fit-packet readout: it is started for a list of sides, can be stopped,
 * and raises events for new packets and new fit minutes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.FitPacketReadout.Events;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.FitPacketReadout.Interfaces
{
    public interface IFitPacketReadoutService // Interface for abstraction
    {
        event EventHandler<FitPacketEventArgs> NewFitPacket;
        event EventHandler<FitPacketEventArgs> NewFitMinute;
        Task Start(List<Side> sides);
        void Stop();
    }
}
