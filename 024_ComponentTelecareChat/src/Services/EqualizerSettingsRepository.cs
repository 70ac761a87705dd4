/*
 * Wraps the remote equalizer settings manager so that failures reach callers as values instead of
 * exceptions: fetches return a wrapper, and posts finish without throwing. Every exception is
 * logged.
 */
using System;
using System.Threading.Tasks;
using Component.Telecare.Chat.Models;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.Chat.Services
{
    public class EqualizerSettingsRepository : IEqualizerSettingsRepository
    {
        private readonly IEqualizerSettingsRemoteDataManager _equalizerSettingsRemoteDataManager;

        public EqualizerSettingsRepository(IEqualizerSettingsRemoteDataManager equalizerSettingsRemoteDataManager)
        {
            _equalizerSettingsRemoteDataManager = equalizerSettingsRemoteDataManager;
        }

        
        public async Task<EqualizerSettingsWrapper> GetEqualizerSettingsAsync(string settingsUuid)
        {
            try
            {
                var equalizerSettings = await _equalizerSettingsRemoteDataManager.GetEqualizerSettingsAsync(settingsUuid);
                return equalizerSettings;
            }
            catch (Exception ex)
            {
                // On any exception the caller gets an empty EqualizerSettings with UnknownError
                // and an empty message, so callers check the result state instead of catching.
                Log.Exception(ex);
                return new EqualizerSettingsWrapper(new EqualizerSettings(),
                    Component.Http.Services.HttpManager.HttpOperationResultState.UnknownError, string.Empty);
            }
        }

        public async Task PostEqualizerSettingsApplyStatusAsync(string settingsUuid, string updateMessage)
        {
            try
            {
                // Exceptions here are logged and swallowed, so callers cannot tell from this
                // method whether the apply status was posted.
                await _equalizerSettingsRemoteDataManager.PostEqualizerSettingsApplyStatusAsync(settingsUuid, updateMessage);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
