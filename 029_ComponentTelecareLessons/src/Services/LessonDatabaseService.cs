/*
 * Stores lesson details and lesson ratings in the injected database storage, one table each. The
 * constructor creates both tables before any other call, so reads and writes can assume they
 * exist. Every public method wraps a single storage call, logs any exception and returns a neutral
 * value instead: an empty list for reads, 0 for saves and deletes. A caller therefore cannot tell
 * a failed call from an empty table or nothing changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Telecare.Lessons.Models;
using Component.Telecare.Lessons.Services.Interfaces;
using Microsoft.Extensions.Logging;

namespace Component.Telecare.Lessons.Services;

public class LessonDatabaseService : ILessonDatabaseService
{
    private readonly IDatabaseStorageService _storageService;
    private readonly ILogger<ILessonDatabaseService> _logger;

    public LessonDatabaseService(IDatabaseStorageService storageService, ILogger<ILessonDatabaseService> logger)
    {
        _storageService = storageService;
        _logger = logger;

        // Runs synchronously and outside any try/catch, so a storage failure here makes the
        // constructor throw.
        CreateTables();
    }

    #region Private Methods

    private void CreateTables()
    {
        _storageService.CreateTable<HearingLessonDetail>();
        _storageService.CreateTable<HearingLessonRating>();
    }
    #endregion

    #region HearingLessonDetail
    public async Task<IEnumerable<HearingLessonDetail>> GetHearingLessonData()
    {
        try
        {
            var results = await _storageService.GetEntries<HearingLessonDetail>();

            return results.Select(hearingLesson => hearingLesson);
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in GetHearingLessonData(): {ex}", ex);
            // A fresh empty list on failure, so callers can enumerate the result without a null
            // check.
            return new List<HearingLessonDetail>();
        }
    }

    public async Task<int> SaveHearingLessonData(HearingLessonDetail record, bool defaultRecord = false)
    {
        try
        {
            // Returns the count the storage reports; 0 from the catch below means the save threw.
            return await _storageService.SaveEntry(record);
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in SaveHearingLessonData(): {ex}", ex);
            return 0;
        }
    }
    #endregion

    public async Task<int> DeleteHearingLessonData()
    {
        try
        {
            // Removes every lesson detail row, leaving ratings untouched; the count comes from
            // storage, or 0 if it threw.
            return await _storageService.DeleteAllEntries<HearingLessonDetail>();
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in DeleteHearingLessonData(): {ex}", ex);
            return 0;
        }
    }

    #region HearingLessonRating
    public async Task<IEnumerable<HearingLessonRating>> GetHearingLessonRating()
    {
        try
        {
            var results = await _storageService.GetEntries<HearingLessonRating>();

            return results.Select(hearingLesson => hearingLesson);
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in GetHearingLessonRating(): {ex}", ex);
            return new List<HearingLessonRating>();
        }
    }

    public async Task<int> SaveHearingLessonRating(HearingLessonRating record, bool defaultRecord = false)
    {
        try
        {
            return await _storageService.SaveEntry(record);
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in SaveHearingLessonRating(): {ex}", ex);
            return 0;
        }
    }
    #endregion

    public async Task<int> DeleteHearingLessonRating()
    {
        try
        {
            // Clears ratings only; lesson details need DeleteHearingLessonData.
            return await _storageService.DeleteAllEntries<HearingLessonRating>();
        }
        catch (Exception ex)
        {
            _logger.LogError("Exception in DeleteHearingLessonRating(): {ex}", ex);
            return 0;
        }
    }
}
