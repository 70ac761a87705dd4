// Stand-in for AsyncAwaitBestPractices.MVVM.AsyncCommand and AsyncCommand<T>: ICommand over an async
// delegate. Execute starts the delegate fire-and-forget (see SafeFireAndForget); AsyncCommand<T> passes a
// parameter of another type as default(T).
using System.Windows.Input;

namespace AsyncAwaitBestPractices.MVVM
{
    public class AsyncCommand : IAsyncCommand
    {
        private readonly Func<Task> _execute;

        public AsyncCommand(Func<Task> execute) => _execute = execute ?? throw new ArgumentNullException(nameof(execute));

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => true;

        public Task ExecuteAsync() => _execute();

        public void Execute(object? parameter) => ExecuteAsync().SafeFireAndForget();
    }

    public class AsyncCommand<T> : IAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;

        public AsyncCommand(Func<T, Task> execute) => _execute = execute ?? throw new ArgumentNullException(nameof(execute));

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => true;

        public Task ExecuteAsync(T parameter) => _execute(parameter);

        public void Execute(object? parameter) => ExecuteAsync(parameter is T value ? value : default!).SafeFireAndForget();
    }
}
