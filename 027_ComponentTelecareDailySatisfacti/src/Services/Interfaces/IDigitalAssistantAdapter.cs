namespace Component.Telecare.DailySatisfaction.Services.Interfaces
{
    /// <summary>
    /// Tells whether a low rating can be handed to the digital assistant, which the app provides.
    /// </summary>
    public interface IDigitalAssistantAdapter
    {
        Task<bool> IsConnectedToTelecare();

        Task<bool> IsReadyForDaAsync();
    }
}
