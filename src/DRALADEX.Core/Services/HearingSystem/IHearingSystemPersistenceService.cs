using Component.HearingAidConnection.Services;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Stores, reads and deletes the ids of the paired hearing aids.
    /// </summary>
    public interface IHearingSystemPersistenceService : IBleHearingSystemPersistenceService
    {
    }
}
