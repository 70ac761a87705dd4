namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// The cached daily satisfaction record.
    /// </summary>
    public interface IDailySatisfactionLocalDataManager
    {
        Task<Models.DailySatisfaction> Get();

        Task<int> Set(Models.DailySatisfaction dailySatisfaction);

        Task<int> ClearDailySatisfaction();
    }
}
