using Component.Contracts.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB
{
    /// <summary>
    /// The stored foundation settings (part 1 writes the store); pairing keeps its type here.
    /// </summary>
    public interface IFoundationConfigurationManager
    {
        PairingType PairingType { get; set; }
    }
}
