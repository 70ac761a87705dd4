namespace Component.Contracts
{
    /// <summary>
    /// Shows an alert with a message, an optional title, icon and accept/cancel buttons; true when
    /// the user accepts.
    /// </summary>
    public interface IAlertService
    {
        Task<bool> CreateAlert(string message, string? title = "", string acceptText = "", string? cancelText = "", string? iconName = "");
    }
}
