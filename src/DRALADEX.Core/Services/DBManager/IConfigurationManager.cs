using Component.Branding.Abstractions.Enums;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// The app's stored settings, kept in the configuration table of the app database.
    /// </summary>
    public interface IConfigurationManager
    {
        AppRecord AppRecord { get; set; }

        BrandDisplayId BrandDisplayId { get; set; }

        /// <summary>
        /// A brand name that overrides the stored brand at start; empty when none is set.
        /// </summary>
        string AppBrandingType { get; set; }

        LogChannels LogChannel { get; set; }
    }
}
