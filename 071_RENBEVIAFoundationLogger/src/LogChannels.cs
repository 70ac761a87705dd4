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
        None, Console=2, Database=4, Remote=8, All = Console | Database | Remote
    }
}
