/*
 * Event arguments pairing a Side with a list of FitBitData; the list reference is kept, so later
 * changes to that list remain visible here.
 */
using System;
using System.Collections.Generic;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class FitBitDataChangedArgs : EventArgs
    {
        public FitBitDataChangedArgs(Side side, List<FitBitData> fitBitData)
        {
            Side = side;
            FitBitData = fitBitData;
        }

        public List<FitBitData> FitBitData { get; }

        public Side Side { get; }
    }
}
