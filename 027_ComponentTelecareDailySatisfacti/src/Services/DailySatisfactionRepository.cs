/*
 * Serves daily satisfaction data cache-first: a locally stored record is returned at once while a
 * remote sync starts in the background, and only when nothing is stored does the caller wait for
 * the remote result, with its state and message. A sync merges the rating reply into the questions
 * reply and stores the record only when the questions call succeeded, keeping the questions as
 * JSON text. Reads rebuild the Questions list from that JSON. Rating posts go straight to the
 * remote manager.
 */
using Component.Telecare.DailySatisfaction.Models;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Http.Model;
using Component.Http.Services;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using RENBEVIA.Foundation.Logger;

namespace Component.Telecare.DailySatisfaction.Services
{
    public class DailySatisfactionRepository : IDailySatisfactionRepository
    {
        private readonly IDailySatisfactionLocalDataManager _dailySatisfactionLocalDataManager;
        private readonly IDailySatisfactionRemoteDataManager _dailySatisfactionRemoteDataManager;
        private readonly ISerializationService _serializationService;

        public DailySatisfactionRepository(IDailySatisfactionLocalDataManager dailySatisfactionLocalDataManager,
            IDailySatisfactionRemoteDataManager dailySatisfactionRemoteDataManager, 
            ISerializationService serializationService)
        {
            _dailySatisfactionLocalDataManager = dailySatisfactionLocalDataManager;
            _dailySatisfactionRemoteDataManager = dailySatisfactionRemoteDataManager;
            _serializationService = serializationService;
        }

        public async Task<DailySatisfactionWrapper> GetAsync()
        {
            try
            {
                var message = string.Empty;
                // Stays UnInitialized on the cached path, which the view model treats as nothing
                // to report.
                var state = HttpOperationResultState.UnInitialized;
                var dailySatisfaction = await _dailySatisfactionLocalDataManager.Get();
                
                if (dailySatisfaction == null)
                {
                    var result = await Sync();
                    message = result.Message;
                    state = result.ResultState;
                    dailySatisfaction = result.DailySatisfaction;
                }
                else
                {
                    // StartNew over an async method yields a task of a task; this await ends once
                    // Sync hands back its inner task, not when the remote calls finish, so the
                    // cached record is returned as it was.
                    await Task.Factory.StartNew(Sync);
                }

                if (dailySatisfaction != null)
                {
                    dailySatisfaction.Questions = _serializationService.DeserializeJsonString<List<DailySatisfactionQuestion>>(dailySatisfaction.QuestionsJson);
                }
                else
                {
                    // When no record is available, an empty model is returned instead of null.
                    dailySatisfaction = new Models.DailySatisfaction();
                }

                return new DailySatisfactionWrapper(dailySatisfaction, state, message);
            }
            catch (Exception e)
            {
                // Any failure yields an empty model with UnInitialized state, which shows no error
                // dialog in the view model.
                Log.Exception(e);
                return new DailySatisfactionWrapper(new Models.DailySatisfaction(), HttpOperationResultState.UnInitialized, string.Empty);
            }
        }

        private async Task<DailySatisfactionWrapper> Sync()
        {
            var questionsResult = await _dailySatisfactionRemoteDataManager.GetQuestionsAsync();
            var ratingResult = await _dailySatisfactionRemoteDataManager.GetRatingAsync();
            // The rating call's state is not checked; its rating and date are copied whatever it
            // returned.
            questionsResult.DailySatisfaction.Rating = ratingResult.DailySatisfaction.Rating;
            questionsResult.DailySatisfaction.RatingDate = ratingResult.DailySatisfaction.RatingDate;
            // A failed questions call leaves the stored record untouched.
            if ((int)HttpOperationResultState.Success == (int)questionsResult.ResultState)
            {
                var serializeResult = _serializationService.SerializeJsonString(questionsResult.DailySatisfaction.Questions);
                questionsResult.DailySatisfaction.QuestionsJson = serializeResult;
                await _dailySatisfactionLocalDataManager.Set(questionsResult.DailySatisfaction);
            }

            return questionsResult;
        }

        public async Task<Response<DailySatisfactionQuestion>?> PostRatingAsyc(SatisfactionResponse response)
        {
            return await _dailySatisfactionRemoteDataManager.PostRatingAsyc(response);
        }
    }
}
