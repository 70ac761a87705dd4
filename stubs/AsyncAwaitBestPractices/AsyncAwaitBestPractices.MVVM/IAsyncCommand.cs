// Stand-in for AsyncAwaitBestPractices.MVVM.IAsyncCommand and IAsyncCommand<T>: commands whose work can be awaited.
using System.Windows.Input;

namespace AsyncAwaitBestPractices.MVVM
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }

    public interface IAsyncCommand<in T> : ICommand
    {
        Task ExecuteAsync(T parameter);
    }
}
