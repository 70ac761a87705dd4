namespace Component.Contracts
{
    /// <summary>
    /// Runs work off the calling thread.
    /// </summary>
    public interface ITaskService
    {
        Task Run(Func<Task> action, CancellationToken cancellationToken = default);
    }
}
