using Component.Branding.Abstractions.Enums;

namespace DRALADEX.Core.Services.Bootstrapper
{
    /// <summary>
    /// The app record chosen during branding, for code that runs before the configuration can be
    /// read.
    /// </summary>
    public static class AppRecordConfig
    {
        public static AppRecord AppRecord { get; set; }
    }
}
