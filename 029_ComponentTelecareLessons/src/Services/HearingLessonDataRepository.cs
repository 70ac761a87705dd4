/*
 * Serves hearing lessons from the local store and refreshes them from the backend when a refresh
 * is due. GetAllLesson reads the local lessons and asks ShouldFetchNewData whether to refresh. If
 * so, Sync fetches the remote lessons, writes their answer options and category into JSON string
 * fields, stamps the sync time and replaces the local store. On either path,
 * BuildHearingLessonsForTelecarePairing turns those JSON fields back into objects before the
 * lessons are returned. SaveHearingLessonRating posts a rating remotely and then marks the
 * matching local lessons as rated. Remote calls and JSON rebuilding only happen for the pairing
 * types accepted by IsTelecarePairing.
 */
namespace Component.Telecare.Lessons.Services;

using System;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;

public class HearingLessonDataRepository : IHearingLessonDataRepository
{
    private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
    private readonly IInternetConnectivityWatchdog _connectivityWatchDog;
    private readonly IHearingLessonDetailRemoteDataManager _hearingLessonDetailRemoteDataManager;
    private readonly ISerializationService _serializationService;
    private readonly IConfigurationService _configurationService;
    private readonly IPairingTypeService _pairingTypeService;
    private readonly ILogger<HearingLessonDataRepository> _logger;
    /// <summary>
    /// GetAllLesson resets this to false, and Sync sets it to true as soon as it calls the remote
    /// Get, even when that call then fails.
    /// </summary>
    public bool IsHearingLessonsFetchedFromServer { get; set; }

    public HearingLessonDataRepository(
        IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
        IInternetConnectivityWatchdog connectivityWatchDog,
        IHearingLessonDetailRemoteDataManager hearingLessonDetailRemoteDataManager,
        ISerializationService serializationService,
        IConfigurationService configurationService,
        IPairingTypeService pairingTypeService,
        ILogger<HearingLessonDataRepository> logger)
    {
        _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
        _connectivityWatchDog = connectivityWatchDog;
        _hearingLessonDetailRemoteDataManager = hearingLessonDetailRemoteDataManager;
        _serializationService = serializationService;
        _configurationService = configurationService;
        _pairingTypeService = pairingTypeService;
        _logger = logger;
    }


    public async Task<HearingLessonDataWrapper> GetAllLesson()
    {
        IsHearingLessonsFetchedFromServer = false;
        try
        {
            // ToList materializes the lessons once, so the count, First() and the later edits all
            // work on the same list.
            var localHearingLessons = (await _hearingLessonDetailLocalDataManager.GetHearingLesson()).ToList();

            if (await ShouldFetchNewData(localHearingLessons))
            {
                var syncResponse = await Sync();
                
                // A failed sync returns the sync wrapper unchanged. The local store is left as it
                // was, because Sync clears it only on success. For pairing types that
                // IsTelecarePairing rejects, Sync returns an Exception state with an empty list,
                // so a due refresh ends here.
                if (syncResponse.ResultState != HttpManager.HttpOperationResultState.Success)
                {
                    return syncResponse;
                }

                // These remote lessons already carry the JSON fields set in Sync, so the build
                // step below rebuilds the objects from those strings.
                localHearingLessons = syncResponse.HearingLessons.ToList();
                BuildHearingLessonsForTelecarePairing(localHearingLessons);

                return new HearingLessonDataWrapper(localHearingLessons, syncResponse.ResultState, syncResponse.Message)
                {
                    Headers = syncResponse.Headers
                };
            }

            BuildHearingLessonsForTelecarePairing(localHearingLessons);

            // InSync with null headers marks a result served from the local store without any
            // request.
            return new HearingLessonDataWrapper(localHearingLessons, HttpManager.HttpOperationResultState.InSync, string.Empty)
            {
                Headers = null
            };
        }
        catch (Exception ex)
        {
            // Any exception in the steps above ends here with an empty list and the Exception
            // state; IsHearingLessonsFetchedFromServer may already be true at this point.
            _logger.LogError("Exception in GetAllLesson(): {ex}", ex);
            
            return new HearingLessonDataWrapper(new List<HearingLessonDetail>(), HttpManager.HttpOperationResultState.Exception, string.Empty);
        }
    }

 
    public async Task<HearingLessonDataWrapper> SaveHearingLessonRating(HearingLessonRating hearingLessonRating)
    {
        // The result starts as Success, so pairing types that skip the remote save still go on to
        // update the local lessons.
        var response = new HearingLessonDataWrapper(new List<HearingLessonDetail>(), HttpManager.HttpOperationResultState.Success, string.Empty);

        if (IsTelecarePairing())
        {
            response = await _hearingLessonDetailRemoteDataManager.Save(hearingLessonRating);
        }

        // A failed remote save returns early, so the local lessons are not marked as rated.
        if (response.ResultState != HttpManager.HttpOperationResultState.Success)
        {
            return response;
        }

        var localHearingLessons = (await _hearingLessonDetailLocalDataManager.GetHearingLesson()).ToList();
        if (localHearingLessons.Count <= 0)
        {
            return response;
        }

        // Every local lesson with the rated LessonId is marked, including duplicates. The whole
        // list is then written back without clearing the store first.
        foreach (var localHearingLesson in localHearingLessons)
        {
            if (localHearingLesson.LessonId == hearingLessonRating.LessonId)
            {
                localHearingLesson.IsRated = true;
            }

        }

        await _hearingLessonDetailLocalDataManager.SetHearingLesson(localHearingLessons);
        return response;
    }

    /// <summary>
    /// Sync remote and local data.
    /// </summary>
    /// <returns>An instance of the type <see cref="Task{T}"/> containing the <see cref="HearingLessonDataWrapper"/>.</returns>
    private async Task<HearingLessonDataWrapper> Sync()
    {
        // Starts as Exception with an empty list; this is what callers get when the pairing type
        // is not accepted.
        var remoteHearingLesson = new HearingLessonDataWrapper(new List<HearingLessonDetail>(), HttpManager.HttpOperationResultState.Exception, string.Empty);

        if (IsTelecarePairing())
        {
            remoteHearingLesson = await _hearingLessonDetailRemoteDataManager.Get();
            IsHearingLessonsFetchedFromServer = true;
            if (remoteHearingLesson.ResultState == HttpManager.HttpOperationResultState.Success)
            {
                foreach (var hearingLesson in remoteHearingLesson.HearingLessons)
                {
                    // The object fields are copied into JSON strings on each lesson before it is
                    // saved; BuildHearingLessonsForTelecarePairing does the reverse on read.
                    hearingLesson.AnswerOptionsJson = await _serializationService.SerializeJsonStringAsync(hearingLesson.AnswerOptions);
                    hearingLesson.LessonCategoryJson = await _serializationService.SerializeJsonStringAsync(hearingLesson.LessonCategory);
                    // Each lesson gets the current UTC time, and ShouldFetchNewData later reads
                    // this value from the first stored lesson.
                    hearingLesson.LastSyncDate = DateTime.UtcNow;
                }
                // The store is cleared before the writes, so lessons the server no longer returns
                // do not stay behind, because SetHearingLesson only saves and never deletes.
                await _hearingLessonDetailLocalDataManager.ClearHearingLessonData();
                await _hearingLessonDetailLocalDataManager.SetHearingLesson(remoteHearingLesson.HearingLessons);
            }
        }

        return remoteHearingLesson;
    }

    private async Task<bool> ShouldFetchNewData(IList<HearingLessonDetail> localHearingLessons)
    {
        var isInternetAvailable = await _connectivityWatchDog.IsInternetConnected();
        // An empty store only triggers a fetch when online. Offline with no lessons, the result is
        // InSync with an empty list unless the restart flag is set.
        var isHearingLessonsEmpty = isInternetAvailable && localHearingLessons.Count == 0;
        // Only the first lesson's LastSyncDate is checked. Example: synced at 10:00 UTC and
        // checked at 11:00 gives exactly 1 hour, which is at least 1, so a refresh is due; checked
        // at 10:59 it is not. Connectivity is not checked here, so stale data triggers Sync even
        // offline.
        var isHearingLessonsOutdated = localHearingLessons.Count > 0 && (DateTime.UtcNow - (localHearingLessons.First().LastSyncDate)).TotalHours >= 1;
        // The restart flag forces a refresh every time it reads true; nothing here resets it.
        var isLessonRestarted = await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsLessonRestarted);

        return isHearingLessonsEmpty || isHearingLessonsOutdated || isLessonRestarted;
    }

    private void BuildHearingLessonsForTelecarePairing(IList<HearingLessonDetail> localHearingLessons)
    {
        // For other pairing types, LessonCategory and AnswerOptions are not filled from the JSON
        // fields.
        if (IsTelecarePairing())
        {
            foreach (var localHearingLesson in localHearingLessons)
            {
                localHearingLesson.LessonCategory = _serializationService.DeserializeJsonString<Category>(localHearingLesson.LessonCategoryJson);
                localHearingLesson.AnswerOptions = _serializationService.DeserializeJsonString<List<LessonRatingOption>>(localHearingLesson.AnswerOptionsJson);
            }
        }
    }

    private bool IsTelecarePairing()
    {
        // Only Telecare, Gps and InApp count; any other pairing type returned by the service
        // yields false.
        return new List<PairingType> { PairingType.Telecare, PairingType.Gps,PairingType.InApp }.Contains(_pairingTypeService.GetPairingType());
    }
}
