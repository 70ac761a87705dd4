using Component.Contracts;

namespace Component.Core.Services
{
    /// <summary>
    /// Runs work on the thread pool.
    /// </summary>
    public class TaskService : ITaskService
    {
        public Task Run(Func<Task> action, CancellationToken cancellationToken = default) => Task.Run(action, cancellationToken);
    }
}
