using Component.Http.Model;
using Component.Telecare.DailySatisfaction.Models;

namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// The daily satisfaction backend: the questionnaire, the latest rating and posting a rating.
    /// </summary>
    public interface IDailySatisfactionRemoteDataManager
    {
        Task<DailySatisfactionWrapper> GetQuestionsAsync();

        Task<DailySatisfactionWrapper> GetRatingAsync();

        Task<Response<DailySatisfactionQuestion>?> PostRatingAsyc(SatisfactionResponse response);
    }
}
