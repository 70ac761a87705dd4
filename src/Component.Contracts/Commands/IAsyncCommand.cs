using System.Windows.Input;

namespace Component.Contracts.Commands
{
    /// <summary>
    /// A command whose work is asynchronous; <see cref="ExecuteAsync"/> can be awaited.
    /// </summary>
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync(object parameter);
    }
}
