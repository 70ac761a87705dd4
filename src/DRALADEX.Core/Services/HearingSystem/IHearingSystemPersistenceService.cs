using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.HearingAidConnection.Services;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Stores, reads and deletes the ids of the paired hearing aids.
    /// </summary>
    public interface IHearingSystemPersistenceService : IBleHearingSystemPersistenceService
    {
        /// <summary>
        /// Acoustic aids are kept by their ids alone: 054 keeps their brand and address under them.
        /// </summary>
        Task StoreHearingSystem(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem);

        /// <summary>
        /// The ids of the paired acoustic aids; empty when none are stored.
        /// </summary>
        Task<Dictionary<Side, Guid>> GetStoredAcousticIds();
    }
}
