using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells how the current hearing system was paired.
    /// </summary>
    public interface IPairingTypeService
    {
        PairingType GetPairingType();
    }
}
