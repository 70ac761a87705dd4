using System;

namespace RENBEVIA.Foundation.Logger
{
    /// <summary>
    /// Values are bits so channels combine; None is zero and means "use configured channels" when
    /// forced.
    /// </summary>
    [Flags]
    public enum LogChannels
    {
        None, Console=2, Database=4, Remote=8, All = Console | Database | Remote,

        // Categories the callers name; they log to the configured channels, as None does.
        Default = None, Bluetooth = None, BTGeneral = None, Ble = None, Communication = None, Debug = None,
        Error = None, General = None, Info = None, Trace = None, Vital = None, SdkAcoustics = None, Shared = None
    }
}
