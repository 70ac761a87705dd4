/*
 * Same members as IEqualizerSettingsRemoteDataManager, except that posting an apply status returns
 * a bare Task without a Response.
 */
using Component.Telecare.Chat.Models;

namespace Component.Telecare.Chat.Services
{
    public interface IEqualizerSettingsRepository
    {
        Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid);

        Task PostEqualizerSettingsApplyStatusAsync(
            string settingsUuid,
            string updateMessage);
    }
}
