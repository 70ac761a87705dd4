namespace RENBEVIA.Foundation.Bluetooth.Models
{
    /// <summary>
    /// Unknown is the last member and is not the default value zero, so an uninitialised field
    /// reads as NoCrosSender.
    /// </summary>
    internal enum CrosSenderType
    {
        NoCrosSender,
        CrosSender,
        Unknown,

        // Other names the callers use for the values above.
        Prime = CrosSender,
        Satellite = NoCrosSender,
        Joined = CrosSender,
        None = NoCrosSender
    }
}
