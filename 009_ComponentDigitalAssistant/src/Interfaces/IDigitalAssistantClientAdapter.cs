namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// What the assistant needs from the host app: its language, dialogs, loader and browser. The app
/// (Core) implements it.
/// </summary>
public interface IDigitalAssistantClientAdapter
{
    string Language { get; }
    void SetIsLoading(bool isLoading);
    void ShowLoader(string message);
    void HideLoader();
    void OpenUri(string uri);
    Task<bool> CreateAlert(string message, string title, string confirmText, string cancelText);
    Task<bool> CreateAlertWithIcon(string message, string title, string confirmText, string cancelText, string icon);
    /// <summary>
    /// The callback gets the index of the chosen option, or a negative value when cancelled.
    /// </summary>
    void ShowActionAlert(List<string> options, Action<int> callback, string title);
    Task ShowAutoTimeoutDialogAsync(string message, string title, string image, TimeSpan timeout);
    Task GetContextInformationOfDA();
}
