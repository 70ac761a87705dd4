using Component.Branding.Abstractions.Enums;
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// The foundation's stored settings: app and database version, brand, platform and pairing.
    /// </summary>
    public interface IFoundationConfigurationManager
    {
        /// <summary>
        /// The app version the database was last used with; empty on a new install.
        /// </summary>
        string AppVersion { get; set; }

        string DatabaseVersion { get; set; }

        EnumBrand AppBrand { get; set; }

        MobilePlatform AppPlatform { get; set; }

        /// <summary>
        /// How the hearing aids are paired; None until a pairing is stored.
        /// </summary>
        PairingType PairingType { get; set; }

        /// <summary>
        /// The app language last taken from the phone.
        /// </summary>
        Languages Language { get; set; }
    }
}
