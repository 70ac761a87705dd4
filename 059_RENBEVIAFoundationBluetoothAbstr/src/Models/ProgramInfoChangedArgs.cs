/*
 * Event arguments pairing a Side with a ProgramId; both values are assigned once in the
 * constructor and are read-only.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class ProgramInfoChangedArgs : EventArgs
    {
        public ProgramInfoChangedArgs(Side side, ProgramId programId)
        {
            Side = side;
            ProgramId = programId;
        }

        public Side Side { get; }

        public ProgramId ProgramId { get; }
    }
}
