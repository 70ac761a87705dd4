using System.Windows.Input;

namespace Component.Contracts.Commands
{
    /// <summary>
    /// An asynchronous command that takes a parameter of type <typeparamref name="T"/>.
    /// </summary>
    public interface IAsyncCommand<in T> : ICommand
    {
        Task ExecuteAsync(T parameter);
    }
}
