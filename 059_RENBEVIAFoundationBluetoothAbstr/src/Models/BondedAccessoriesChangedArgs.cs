/*
 * Event arguments for changed bonded accessories on one Side; unlike the other args types here,
 * the constructor takes the accessories first and the side second.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class BondedAccessoriesChangedArgs : EventArgs
    {
        public BondedAccessoriesChangedArgs(BondedAccessories bondedAccessories, Side side)
        {
            BondedAccessories = bondedAccessories;
            Side = side;
        }

        public BondedAccessories BondedAccessories { get; }

        public Side Side { get; }
    }
}
