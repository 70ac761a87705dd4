/*
 * Caches one care professional record in local database storage. The opening hours dictionary is
 * converted to JSON on save and back on load, and the table is created when the manager is
 * constructed.
 */
using Component.Contracts;
using Component.Http.Services.Contracts;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Keeps the one cached care professional record; its opening hours are stored as JSON.
    /// </summary>
    public class AudiologistLocalDataManager : IAudiologistLocalDataManager
    {
        private readonly IDatabaseStorageService _databaseStorageService;
        private readonly ISerializationService _serializationService;

        public AudiologistLocalDataManager(IDatabaseStorageService databaseStorageService, ISerializationService serializationService)
        {
            _databaseStorageService = databaseStorageService;
            _serializationService = serializationService;
            _databaseStorageService.CreateTable<HcpInformation>();
        }

        public async Task<HcpInformation> Get()
        {
            var hcpInformation = (await _databaseStorageService.GetEntries<HcpInformation>()).FirstOrDefault();
            // A missing record is returned as null, and opening hours are only rebuilt when JSON
            // was stored.
            if (hcpInformation?.OpeningHoursJson != null)
            {
                hcpInformation.OpeningHours = _serializationService.DeserializeJsonString<Dictionary<string, List<Slot>>>(hcpInformation.OpeningHoursJson);
            }

            return hcpInformation;
        }

        public async Task Set(HcpInformation hcpInformation)
        {
            // Serialised into the passed object itself before storage. Clearing first and then
            // saving keeps at most one record, so Get reads the record saved last.
            hcpInformation.OpeningHoursJson = _serializationService.SerializeJsonString(hcpInformation.OpeningHours);
            await ClearHcpInformation();
            await _databaseStorageService.SaveEntry(hcpInformation);
        }

        public Task ClearHcpInformation() => _databaseStorageService.DeleteAllEntries<HcpInformation>();
    }
}
