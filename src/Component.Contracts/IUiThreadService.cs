namespace Component.Contracts
{
    /// <summary>
    /// Runs an action on the UI thread.
    /// </summary>
    public interface IUiThreadService
    {
        Task ExecuteOnUiThread(Action action);
    }
}
