/*
 * Event data for a favorite mode change that carries one TemporaryHearingInstrumentSetting, set in
 * the constructor and readable afterwards only through a get-only property.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Helpers.EventArgs
{
    /// <summary>
    /// Event args for a favorite mode change
    /// </summary>
    internal class FavoriteModeChangedEventArgs : System.EventArgs
    {
        public TemporaryHearingInstrumentSetting TemporaryHearingInstrumentSetting { get; }

        //  Constructor.
        public FavoriteModeChangedEventArgs(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting) : base()
        {
            TemporaryHearingInstrumentSetting = temporaryHearingInstrumentSetting;
        }
    }
}
