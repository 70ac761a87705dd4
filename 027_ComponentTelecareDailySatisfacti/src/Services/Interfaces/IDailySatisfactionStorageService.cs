namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// The device table of daily satisfaction records; failures give null or zero.
    /// </summary>
    public interface IDailySatisfactionStorageService
    {
        Task<Models.DailySatisfaction?> GetDailySatisfaction();

        Task<int> SaveDailySatisfaction(Models.DailySatisfaction record, bool defaultRecord = false);

        Task<int> DeleteDailySatisfaction();
    }
}
