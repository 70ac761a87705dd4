/*
 * Event arguments carrying a battery level in percent for one Side; the int is stored as given,
 * without a range check.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class BatteryLevelChangedArgs : EventArgs
    {
        public BatteryLevelChangedArgs(Side side, int levelInPercent)
        {
            Side = side;
            LevelInPercent = levelInPercent;
        }

        public Side Side { get; }

        public int LevelInPercent { get; }
    }
}
