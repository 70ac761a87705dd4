using Component.Contracts.Commands;

namespace Component.Command
{
    /// <summary>
    /// Runs an asynchronous delegate with a parameter of type <typeparamref name="T"/>; a parameter of
    /// another type is passed as default(T).
    /// </summary>
    public class AsyncCommand<T> : IAsyncCommand<T>, IAsyncCommand
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool>? _canExecute;

        public AsyncCommand(Func<T, Task> execute, Func<T, bool>? canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public event EventHandler? CanExecuteChanged;

        public bool CanExecute(object? parameter) => _canExecute?.Invoke(Cast(parameter)) ?? true;

        public Task ExecuteAsync(T parameter) => _execute(parameter);

        public Task ExecuteAsync(object parameter) => ExecuteAsync(Cast(parameter));

        public async void Execute(object? parameter) => await ExecuteAsync(Cast(parameter));

        private static T Cast(object? parameter) => parameter is T value ? value : default!;
    }
}
