/*
 * Combines the remote and local care professional managers. When the internet is reachable it
 * fetches from the backend and caches a successful result. It then always answers from the local
 * cache, together with the outcome of that fetch.
 */
using Component.Contracts;
using Component.Http.Services.HttpManager;
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Abstractions.Models;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// Refreshes the cached care professional record from the backend when online and returns the
    /// cached record with the outcome of that refresh.
    /// </summary>
    public class AudiologistRepository : IAudiologistRepository
    {
        private readonly IAudiologistLocalDataManager _localDataManager;
        private readonly IAudiologistRemoteDataManager _remoteDataManager;
        private readonly IInternetConnectivityWatchdog _connectivityWatchdog;

        public AudiologistRepository(IAudiologistLocalDataManager localDataManager,
            IAudiologistRemoteDataManager remoteDataManager, IInternetConnectivityWatchdog connectivityWatchdog)
        {
            _localDataManager = localDataManager;
            _remoteDataManager = remoteDataManager;
            _connectivityWatchdog = connectivityWatchdog;
        }

        public async Task<HcpInformationWrapper> GetAsync()
        {
            // Offline, these defaults are returned unchanged: state None, an empty message and
            // whatever record was cached earlier, possibly null.
            var state = HttpOperationResultState.None;
            var message = string.Empty;
            if (await _connectivityWatchdog.IsInternetConnected())
            {
                var remote = await _remoteDataManager.Get();
                state = remote.ResultState;
                message = remote.Message;
                // A failed fetch, or a successful one without content, leaves the cache untouched,
                // so the last good record is still returned.
                if (state == HttpOperationResultState.Success && remote.HcpInformation != null)
                {
                    await _localDataManager.Set(remote.HcpInformation);
                }
            }

            // Read back from the cache even after a successful fetch, so the opening hours come
            // out of the JSON round trip.
            return new HcpInformationWrapper(await _localDataManager.Get(), state, message);
        }
    }
}
