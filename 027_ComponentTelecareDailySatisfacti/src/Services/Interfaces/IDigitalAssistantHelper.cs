namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// Opens the digital assistant, which the app provides.
    /// </summary>
    public interface IDigitalAssistantHelper
    {
        Task NavigateToDa(bool fromDailySatisfaction);
    }
}
