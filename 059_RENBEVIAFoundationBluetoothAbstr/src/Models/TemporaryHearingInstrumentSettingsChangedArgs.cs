/*
 * Event arguments pairing a Side with one TemporaryHearingInstrumentSetting; the class name is
 * plural, but each instance carries a single setting value.
 */
using System;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    public class TemporaryHearingInstrumentSettingsChangedArgs : EventArgs
    {
        public TemporaryHearingInstrumentSettingsChangedArgs(Side side, TemporaryHearingInstrumentSetting value)
        {
            Side = side;
            Value = value;
        }

        public Side Side { get; }

        public TemporaryHearingInstrumentSetting Value { get; }
    }
}
