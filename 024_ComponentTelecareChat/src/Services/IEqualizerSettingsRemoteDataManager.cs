/*
 * Remote source that fetches equalizer settings by UUID and posts their apply status.
 */
using Component.Http.Model;
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    public interface IEqualizerSettingsRemoteDataManager
    {
        Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid);

        /// <summary>
        /// Sends updateMessage as the apply status for settingsUuid and returns the resulting
        /// Response.
        /// </summary>
        Task<Response> PostEqualizerSettingsApplyStatusAsync(
            string settingsUuid,
            string updateMessage);
    }
}
