using Component.Http.Model;
using Component.Telecare.DailySatisfaction.Models;

namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// The daily satisfaction record, cached and refreshed from the backend, and posting a rating.
    /// </summary>
    public interface IDailySatisfactionRepository
    {
        Task<DailySatisfactionWrapper> GetAsync();

        Task<Response<DailySatisfactionQuestion>?> PostRatingAsyc(SatisfactionResponse response);
    }
}
