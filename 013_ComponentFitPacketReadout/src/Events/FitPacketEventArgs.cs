/*
 * Event data for a finished fit-packet readout: the packets read, the side they came from and the
 * time the readout started, plus an optional operation time counter.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.FitPacketReadout.Events
{
    using System;
    using System.Collections.Generic;
    using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
    using RENBEVIA.Foundation.Shared.Abstractions.Models;

    [ExcludeFromCodeCoverage]
    public class FitPacketEventArgs : EventArgs
    {
        public List<FitPacketDto> FitPackets { get; set; }
        /// <summary>
        /// Null when the three-argument constructor is used. Only the overload that takes an
        /// operation time counter sets it.
        /// </summary>
        public uint? OperationTimeCounter { get; set; }
        public Side ReadoutSide { get; set; }
        public DateTime ReadoutStartUtc { get; set; }

        public FitPacketEventArgs(List<FitPacketDto> fitPackets, Side readoutSide, DateTime readoutStartUtc)
        {
            FitPackets = fitPackets;
            ReadoutSide = readoutSide;
            ReadoutStartUtc = readoutStartUtc;
        }

        public FitPacketEventArgs(List<FitPacketDto> fitPackets, Side readoutSide, DateTime readoutStartUtc, uint operationTimeCounter)
        {
            FitPackets = fitPackets;
            OperationTimeCounter = operationTimeCounter;
            ReadoutSide = readoutSide;
            ReadoutStartUtc = readoutStartUtc;
        }
    }
}
